using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;


namespace Change_FolderDate
{
    /// <summary>   Interaction logic for MainWindow.xaml    
    /// <para/>
    /// Diese Datei repräsentiert das Codebehind für MainWindow.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>Das Feld <c>items</c> speichert die hinzugefügten Ordner.</summary>
        private readonly ObservableCollection<Items> items = new ObservableCollection<Items>();
        /// <summary>Das Feld <c>bug_reports</c> speichert die Fehlerliste.</summary>
        private readonly ObservableCollection<Bug_Report> bug_reports = new ObservableCollection<Bug_Report>();
        /// <summary>   Initializes a new instance of the MainWindow class.    
        /// <para/> Diese Methode initialisiert eine neue Instanz der MainWindow-Klasse und übergibt die gespeicherten Optionen an die Date_Time_Controls.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            list_Items.ItemsSource = items;
            list_Errors.ItemsSource = bug_reports;

            // Set_Options raises DateTime_Settings_Changed while half applied, so the handlers are
            // subscribed only afterwards.
            ctl_Creation.Set_Options(Properties.Settings.Default.Creation_Time_Settings);
            ctl_Write.Set_Options(Properties.Settings.Default.Write_Time_Settings);
            ctl_Access.Set_Options(Properties.Settings.Default.Access_Time_Settings);
            foreach (Date_Time_Control control in new[] { ctl_Creation, ctl_Write, ctl_Access })
            {
                control.DateTime_Settings_Changed += (sender, e) => Save_Settings(control);
                control.btn_Date.SelectedDateChanged += (sender, e) => Set_Date(control);
                control.btn_Time.Time_Changed += (sender, e) => Set_Time(control);
                control.btn_Reset_Date.Click += (sender, e) => Reset_Date(control);
                control.btn_Reset_Time.Click += (sender, e) => Reset_Time(control);
            }
        }
        /// <summary>   Handles the Button Add Click event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void btn_Add_Click(object sender, RoutedEventArgs e)
        {
            string path = box_Path.Text;
            if (!Directory.Exists(path)) { bug_reports.Add(new Bug_Report(path, "Folder not found")); return; }
            Items item = new Items
            {
                Path = path,
                Folder_Name = new DirectoryInfo(path).Name,
                SubFolder_Count = Directory.GetDirectories(path).Length
            };
            item.Set_Item_Image(null);
            DateTime creation = Directory.GetCreationTime(path);
            DateTime write = Directory.GetLastWriteTime(path);
            DateTime access = Directory.GetLastAccessTime(path);
            // These first calls make the originals.
            item.Set_Creation_Date(creation.ToShortDateString());
            item.Set_Creation_Time(creation.ToLongTimeString());
            item.Set_Write_Date(write.ToShortDateString());
            item.Set_Write_Time(write.ToLongTimeString());
            item.Set_Access_Date(access.ToShortDateString());
            item.Set_Access_Time(access.ToLongTimeString());
            items.Add(item);
        }
        /// <summary>   Handles the List Items Selection Changed event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Selection changed event information. </param>
        private void list_Items_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (list_Items.SelectedItem is Items item) btn_Connect.Connected(item.is_Connected);
        }
        /// <summary>   Handles the Connect Button Mouse Down event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Mouse button event information. </param>
        private void btn_Connect_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!(list_Items.SelectedItem is Items item)) return;
            item.is_Connected = !item.is_Connected;
            btn_Connect.Connected(item.is_Connected);
            Refresh_Items();
        }
        /// <summary>   Handles the Button Apply Click event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void btn_Apply_Click(object sender, RoutedEventArgs e)
        {
            foreach (Items item in items.Where(i => i.is_Changed == Visibility.Visible))
            {
                try
                {
                    Directory.SetCreationTime(item.Path, DateTime.Parse(item.Creation_Date + " " + item.Creation_Time));
                    Directory.SetLastWriteTime(item.Path, DateTime.Parse(item.Write_Date + " " + item.Write_Time));
                    Directory.SetLastAccessTime(item.Path, DateTime.Parse(item.Access_Date + " " + item.Access_Time));
                }
                catch (Exception ex) { bug_reports.Add(new Bug_Report(item.Path, ex.Message)); }
            }
        }
        /// <summary>   Saves the options of a control and adds its offsets.    
        /// <para/> Diese Methode speichert die Optionen des Date_Time_Control und addiert die Verschiebung zu den verbundenen Ordnern.
        /// </summary>
        ///
        /// <param name="control">  The control whose options changed. </param>
        private void Save_Settings(Date_Time_Control control)
        {
            // A new object is assigned, so the settings see the change and Save writes it.
            DateTime_Settings options = new DateTime_Settings
            {
                change_YEAR = control.change_YEAR,
                change_MONTH = control.change_MONTH,
                change_DAY = control.change_DAY,
                change_HOUR = control.change_HOUR,
                change_MINUTE = control.change_MINUTE,
                change_SECOND = control.change_SECOND,
                Add_YEAR = control.Add_YEAR,
                Add_MONTH = control.Add_MONTH,
                Add_DAY = control.Add_DAY
            };
            if (control == ctl_Creation) Properties.Settings.Default.Creation_Time_Settings = options;
            else if (control == ctl_Write) Properties.Settings.Default.Write_Time_Settings = options;
            else Properties.Settings.Default.Access_Time_Settings = options;
            Properties.Settings.Default.Save();
            if (options.is_DateTime_Added())
                For_Connected_Items(control, i => i.Add_to_Creation_Date(), i => i.Add_to_Write_Date(), i => i.Add_to_Access_Date());
        }
        /// <summary>   Sets the picked date.    
        /// <para/> Diese Methode setzt das gewählte Datum bei den verbundenen Ordnern; ein geleertes Datum ändert nichts.
        /// </summary>
        ///
        /// <param name="control">  The control whose date was picked. </param>
        private void Set_Date(Date_Time_Control control)
        {
            if (control.btn_Date.SelectedDate is DateTime date)
            {
                string text = date.ToShortDateString();
                For_Connected_Items(control, i => i.Set_Creation_Date(text), i => i.Set_Write_Date(text), i => i.Set_Access_Date(text));
            }
        }
        /// <summary>   Sets the picked time.    
        /// <para/> Diese Methode setzt die gewählte Zeit bei den verbundenen Ordnern, sobald sie vollständig ist.
        /// </summary>
        ///
        /// <param name="control">  The control whose time was picked. </param>
        private void Set_Time(Date_Time_Control control)
        {
            string time = control.btn_Time.Selected_Time;
            if (time != null)
                For_Connected_Items(control, i => i.Set_Creation_Time(time), i => i.Set_Write_Time(time), i => i.Set_Access_Time(time));
        }
        /// <summary>   Resets the date.    
        /// <para/> Diese Methode setzt das Datum der verbundenen Ordner und des Date_Time_Control zurück.
        /// </summary>
        ///
        /// <param name="control">  The control whose X button was clicked. </param>
        private void Reset_Date(Date_Time_Control control)
        {
            For_Connected_Items(control, i => i.Reset_Creation_Date(), i => i.Reset_Write_Date(), i => i.Reset_Access_Date());
            control.Reset_Date();
        }
        /// <summary>   Resets the time.    
        /// <para/> Diese Methode setzt die Zeit der verbundenen Ordner und des Date_Time_Control zurück.
        /// </summary>
        ///
        /// <param name="control">  The control whose X button was clicked. </param>
        private void Reset_Time(Date_Time_Control control)
        {
            For_Connected_Items(control, i => i.Reset_Creation_Time(), i => i.Reset_Write_Time(), i => i.Reset_Access_Time());
            control.Reset_Time();
        }
        /// <summary>   Runs the action of the control's kind on each connected item.    
        /// <para/> Diese Methode führt die Aktion für Erstellung, Schreiben oder Zugriff bei jedem verbundenen Ordner aus.
        /// </summary>
        ///
        /// <param name="control">  The control that names the kind. </param>
        /// <param name="creation"> The action for ctl_Creation. </param>
        /// <param name="write">    The action for ctl_Write. </param>
        /// <param name="access">   The action for ctl_Access. </param>
        private void For_Connected_Items(Date_Time_Control control, Action<Items> creation, Action<Items> write, Action<Items> access)
        {
            Action<Items> action = control == ctl_Creation ? creation : control == ctl_Write ? write : access;
            foreach (Items item in items.Where(i => i.is_Connected)) action(item);
            Refresh_Items();
        }
        /// <summary>   Refreshes the list.    
        /// <para/> Diese Methode setzt is_Changed jedes Ordners und zeigt die Liste neu an, da Items keine Änderung meldet.
        /// </summary>
        private void Refresh_Items()
        {
            foreach (Items item in items)
            {
                Brush[] colors = { item.Creation_Date_Color, item.Creation_Time_Color, item.Write_Date_Color, item.Write_Time_Color, item.Access_Date_Color, item.Access_Time_Color };
                item.is_Changed = colors.Contains(Brushes.Green) ? Visibility.Visible : Visibility.Hidden;
            }
            list_Items.Items.Refresh();
        }
    }
}
