using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace Change_FolderDate
{
    /// <summary>   Interaction logic for Date_Time_Control.xaml
    /// <para/>
    /// Diese Datei repräsentiert das Codebehind für Date_Time_Control.
    /// </summary>
    public partial class Date_Time_Control : UserControl
    {
        /// <summary>Das Feld <c>_title</c> speichert den Titel.</summary>
        private string _title;
        /// <summary>   Occurs when date time settings changed.  
        /// <para/> Dieses Ereignis tritt auf, wenn sich die Einstellungen für Datum und Uhrzeit ändern.
        /// </summary>
        public event EventHandler DateTime_Settings_Changed;
        /// <summary>   Raises the date time settings changed event.   
        /// <para/> Diese Methode löst das DateTime_Settings_Changed-Ereignis aus.
        /// </summary>
        ///
        /// <param name="e">    Event information to send to registered event handlers. </param>
        protected virtual void OnDateTime_Settings_Changed(EventArgs e)
        {
            // Copying the delegate keeps the null check and the call on the same handler list.
            var handler = DateTime_Settings_Changed;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>   Gets the title.  
        /// <para/> Ruft den Titel ab oder legt ihn fest.
        /// </summary>
        ///
        /// <value> The title. </value>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                // The label is written directly, so setting null clears it.
                this.lbl_Title.Content = _title;
            }
        }
        /// <summary>   Gets a value indicating whether the change year.    
        /// <para/> Ruft einen Wert ab, der angibt, ob die Einstellung zum Ändern des Jahres gesetzt ist oder legt diese fest.
        /// </summary>
        ///
        /// <value> <see langword="true" /> wenn change year, <see langword="false" /> wenn nicht. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public bool change_YEAR { get; set; }
        /// <summary>   Gets a value indicating whether the change month.    
        /// <para/> Ruft einen Wert ab, der angibt, ob die Einstellung zum Ändern des Monats gesetzt ist oder legt diese fest.
        /// </summary>
        ///
        /// <value> <see langword="true" /> wenn change month, <see langword="false" /> wenn nicht. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public bool change_MONTH { get; set; }
        /// <summary>   Gets a value indicating whether the change day.    
        /// <para/> Ruft einen Wert ab, der angibt, ob die Einstellung zum Ändern des Tages gesetzt ist oder legt diese fest.
        /// </summary>
        ///
        /// <value> <see langword="true" /> wenn change day, <see langword="false" /> wenn nicht. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public bool change_DAY { get; set; }
        /// <summary>   Gets a value indicating whether the change hour.    
        /// <para/> Ruft einen Wert ab, der angibt, ob die Einstellung zum Ändern der Stunde gesetzt ist oder legt diese fest.
        /// </summary>
        ///
        /// <value> <see langword="true" /> wenn change hour, <see langword="false" /> wenn nicht. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public bool change_HOUR { get; set; }
        /// <summary>   Gets a value indicating whether the change minute.    
        /// <para/> Ruft einen Wert ab, der angibt, ob die Einstellung zum Ändern der Minute gesetzt ist oder legt diese fest.
        /// </summary>
        ///
        /// <value> <see langword="true" />  wenn change minute, <see langword="false" /> wenn nicht. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public bool change_MINUTE { get; set; }
        /// <summary>   Gets a value indicating whether the change second.    
        /// <para/> Ruft einen Wert ab, der angibt, ob die Einstellung zum Ändern der Sekunde gesetzt ist oder legt diese fest.
        /// </summary>
        ///
        /// <value> <see langword="true" /> wenn change second, <see langword="false" /> wenn nicht. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public bool change_SECOND { get; set; }


        /// <summary>   Gets or sets the add year.  
        /// <para/> Ruft den Betrag ab, um den das Jahr erhöht oder verringert wird, oder legt ihn fest.
        /// </summary>
        ///
        /// <value> The add year. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public int Add_YEAR { get; set; }
        /// <summary>   Gets or sets the add month.    
        /// <para/> Ruft den Betrag ab, um den der Monat erhöht oder verringert wird, oder legt ihn fest.
        /// </summary>
        ///
        /// <value> The add month. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public int Add_MONTH { get; set; }
        /// <summary>   Gets or sets the add day.    
        /// <para/> Ruft den Betrag ab, um den der Tag erhöht oder verringert wird, oder legt ihn fest.
        /// </summary>
        ///
        /// <value> The add day. </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>")]
        public int Add_DAY { get; set; }
        /// <summary>   Gets the date is added.  
        /// <para/> Ruft ab, ob Datum ist hinzugefügt.
        /// </summary>
        ///
        /// <value> <see langword="true" /> wenn date is hinzugefügt, andernfalls <see langword="false" /> . </value>
        public bool Date_is_Added { get; private set; }
        /// <summary>   Initializes a new instance of the Date_Time_Control class.    
        /// <para/> Diese Methode initialisiert eine neue Instanz der Date_Time_Control-Klasse.
        /// </summary>
        public Date_Time_Control()
        {
            InitializeComponent();

            // These mirror the check boxes, which the XAML starts checked. After construction they
            // change only through the Checked and Unchecked handlers.
            change_YEAR = true;
            change_MONTH = true;
            change_DAY = true;
            change_HOUR = true;
            change_MINUTE = true;
            change_SECOND = true;

            // Starts at 0 to match the Add_DateTime_Control counters, which also start at 0
            // without raising an event.
            Add_YEAR = 0;
            Add_MONTH = 0;
            Add_DAY = 0;


            // Any exit of the pointer closes the option panel, so it behaves as a flyout that does
            // not stay open.
            this.MouseLeave += Date_Time_Control_MouseLeave;
        }
        /// <summary>   Handles the Button Date_Time_Now Mouse Down event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Mouse button event information. </param>
        private void btn_DateTime_Now_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Resetting the options clears the date picker through the counters' events, so it has
            // to run before the new date is set, not after.
            Reset_All_Options();
            // The clock is read once, so date and time come from the same instant.
            System.DateTime now = System.DateTime.Now;
            // ToShortDateString writes in the current culture and Set_Date reads back with the
            // same culture, so the round trip matches.
            Set_Date(now.ToShortDateString());
            // "00" pads to two digits, e.g. hour 7 becomes "07", while minute 45 stays "45".
            Set_Time(now.Hour.ToString("00"), now.Minute.ToString("00"), now.Second.ToString("00"));
        }
        /// <summary>   Sets the time.   </summary>
        ///
        /// <param name="hours">    The hours. </param>
        /// <param name="minutes">  The minutes. </param>
        /// <param name="seconds">  The second. </param>
        public void Set_Time(string hours, string minutes, string seconds)
        {
            // This only forwards to the time picker. Unlike Set_Date, it leaves the check boxes
            // and offsets untouched.
            this.btn_Time.Set_Time(hours, minutes, seconds);
        }
        /// <summary>   Sets the date.   </summary>
        ///
        /// <param name="date"> The date. </param>
        public void Set_Date(string date)
        {
            // This must run before the assignment. Resetting each counter raises Time_Changed,
            // whose handler calls Reset_Date and would otherwise clear the date just chosen. It
            // also sets Add_YEAR, Add_MONTH and Add_DAY to 0, so a picked date replaces any
            // pending shift.
            Reset_Added_DateTime();
            // Convert.ToDateTime reads with the current culture and throws FormatException on text
            // it cannot parse. .Date drops any time part.
            this.btn_Date.SelectedDate = Convert.ToDateTime(date).Date;
        }
        /// <summary>   Resets the date.    
        /// <para/> Diese Methode setzt das Datum zurück.
        /// </summary>
        public void Reset_Date()
        {
            // An empty picker is also the state left after every change of an offset.
            this.btn_Date.SelectedDate = null;
        }
        /// <summary>   Resets the time.    
        /// <para/> Diese Methode setzt die Zeit zurück.
        /// </summary>
        public void Reset_Time()
        {
            this.btn_Time.Reset_Time();
        }

        /// <summary>   Handles the Button Show_Options Mouse Down event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Mouse button event information. </param>
        private void btn_Show_Options_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Toggles only between Hidden and Visible; Collapsed is never used.
            if (this.Option_Grid.Visibility == Visibility.Hidden) { this.Option_Grid.Visibility = Visibility.Visible; }
            else { this.Option_Grid.Visibility = Visibility.Hidden; }
        }
        /// <summary>   Handles the mouse leave event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Mouse event information. </param>
        private void Date_Time_Control_MouseLeave(object sender, MouseEventArgs e)
        {
            // Hides unconditionally, even when the panel is already hidden.
            this.Option_Grid.Visibility = Visibility.Hidden;
        }
        /// <summary>   Handles the Check Box Jear Checked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Jear_Checked(object sender, RoutedEventArgs e)
        {
            // Setting IsChecked from code also lands in these handlers, but only when the state
            // actually changes. Each handler forwards the routed args to
            // DateTime_Settings_Changed.
            change_YEAR = true;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box jear Unchecked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Jear_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking a part means that part keeps its original value when a new date or time
            // is applied.
            change_YEAR = false;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box months Checked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Months_Checked(object sender, RoutedEventArgs e)
        {
            change_MONTH = true;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box months Unchecked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Months_Unchecked(object sender, RoutedEventArgs e)
        {
            change_MONTH= false;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box Day Checked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Day_Checked(object sender, RoutedEventArgs e)
        {
            change_DAY = true;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box Day Unchecked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Day_Unchecked(object sender, RoutedEventArgs e)
        {
            change_DAY = false;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box Hours Checked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Hours_Checked(object sender, RoutedEventArgs e)
        {
            change_HOUR = true;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box Hours Unchecked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Hours_Unchecked(object sender, RoutedEventArgs e)
        {
            change_HOUR = false;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box Minutes Checked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Minutes_Checked(object sender, RoutedEventArgs e)
        {
            change_MINUTE = true;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box Minutes Unchecked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Minutes_Unchecked(object sender, RoutedEventArgs e)
        {
            change_MINUTE= false;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the  Check Box Seconds Checked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Seconds_Checked(object sender, RoutedEventArgs e)
        {
            change_SECOND = true;
            OnDateTime_Settings_Changed(e);
        }
        /// <summary>   Handles the Check Box Seconds Unchecked event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void box_change_Seconds_Unchecked(object sender, RoutedEventArgs e)
        {
            change_SECOND = false ;
            OnDateTime_Settings_Changed(e);
        }

        /// <summary>   Sets the options.   </summary>
        ///
        /// <param name="options">  Options for controlling the operation. </param>
        public void Set_Options(DateTime_Settings options)
        {
            // Assigning IsChecked fires Checked or Unchecked only if the state differs, so the
            // change_* properties stay in step through the handlers.
            this.box_change_Jear.IsChecked = options.change_YEAR;
            this.box_change_Months.IsChecked = options.change_MONTH;
            this.box_change_Day.IsChecked = options.change_DAY;
            this.box_change_Hours.IsChecked = options.change_HOUR;
            this.box_change_Minutes.IsChecked = options.change_MINUTE;
            this.box_change_Seconds.IsChecked = options.change_SECOND;

            // Each Set_DateTime_Value raises Time_Changed even for an unchanged value. Applying
            // options therefore always clears the picked date and raises DateTime_Settings_Changed
            // three times, with null args.
            this.btn_Add_YEAR.Set_DateTime_Value( options.Add_YEAR);
            this.btn_Add_MONTH.Set_DateTime_Value( options.Add_MONTH);
            this.btn_Add_DAY.Set_DateTime_Value( options.Add_DAY);
        }
        /// <summary>   Resets all options.    
        /// <para/> Diese Methode setzt alle Optionen zurück.
        /// </summary>
        public void Reset_All_Options()
        {
            // Date options come first; they also clear the picker, while the time options do not.
            Reset_Date_Options();
            Reset_Time_Options();
        }
        /// <summary>   Resets the date options.    
        /// <para/> Diese Methode setzt die Datumsoptionen zurück.
        /// </summary>
        public void Reset_Date_Options()
        {
            // For any box that was unchecked, these go through the Checked handlers, which set
            // change_YEAR and the others and raise DateTime_Settings_Changed.
            box_change_Jear.IsChecked = true;
            box_change_Months.IsChecked = true;
            box_change_Day.IsChecked = true;
            // Besides zeroing the offsets, this empties the date picker through the counters'
            // events.
            Reset_Added_DateTime();
        }
        /// <summary>   Resets the time options.    
        /// <para/> Diese Methode setzt die Zeitoptionen zurück.
        /// </summary>
        public void Reset_Time_Options()
        {
            // Time parts have no offsets, so only the check boxes need resetting.
            box_change_Hours.IsChecked = true;
            box_change_Minutes.IsChecked = true;
            box_change_Seconds.IsChecked = true;
        }
        /// <summary>   Handles the Add_YEAR Changed event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void btn_Add_YEAR_Time_Changed(object sender, EventArgs e)
        {
            // A shift and a picked date exclude each other, because changing the offset clears the
            // picker. Settings-changed is raised before the clearing. e is null when the counter
            // was set or reset from code.
            Add_YEAR = btn_Add_YEAR.DateTime_Value; OnDateTime_Settings_Changed(e); Reset_Date();
        }
        /// <summary>   Handles the btn_Add_MONTH Changed event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void btn_Add_MONTH_Time_Changed(object sender, EventArgs e)
        {
            // Same rule as for the year: a month shift clears the picked date.
            Add_MONTH = btn_Add_MONTH.DateTime_Value; OnDateTime_Settings_Changed(e); Reset_Date();
        }
        /// <summary>   Handles the btn_Add_DAY Changed event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Event information. </param>
        private void btn_Add_DAY_Time_Changed(object sender, EventArgs e)
        {
            // Same rule as for the year: a day shift clears the picked date.
            Add_DAY = btn_Add_DAY.DateTime_Value; OnDateTime_Settings_Changed(e); Reset_Date();
        }
        /// <summary>   Resets the added date time.    
        /// <para/> Diese Methode setzt das hinzugefügte Datum und die hinzugefügte Uhrzeit zurück.
        /// </summary>
        public void Reset_Added_DateTime()
        {
            // Each Reset raises Time_Changed, so the Add_ properties return to 0 and the picker is
            // cleared once per counter.
            btn_Add_YEAR.Reset();
            btn_Add_MONTH.Reset();
            btn_Add_DAY.Reset();
        }


    }





}
