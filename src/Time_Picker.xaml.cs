using System;
using System.Windows.Controls;


namespace Change_FolderDate
{
    /// <summary>   Interaction logic for Time_Picker.xaml    
    /// <para/>
    /// Diese Datei repräsentiert das Codebehind für Time_Picker.
    /// </summary>
    public partial class Time_Picker : UserControl
    {
        /// <summary>   Occurs when time changes.  
        /// <para/> Dieses Ereignis tritt auf, wenn sich die Zeit ändert.
        /// </summary>
        public event EventHandler Time_Changed;
        /// <summary>   Raises the time changed event.  
        /// <para/> Diese Methode löst das Time_Changed-Ereignis aus.
        /// </summary>
        ///
        /// <param name="e">    Event information to send to registered event handlers. </param>
        protected virtual void OnTime_Changed(EventArgs e)
        {
            var handler = Time_Changed;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>   Gets the selected time.  
        /// <para/> Ruft die gewählte Zeit als "HH:mm:ss" ab, null solange keine volle Zeit gewählt ist.
        /// </summary>
        ///
        /// <value> The selected time. </value>
        public string Selected_Time
        {
            get
            {
                if (box_Hours.SelectedItem == null || box_Minutes.SelectedItem == null || box_Seconds.SelectedItem == null) return null;
                return box_Hours.SelectedItem + ":" + box_Minutes.SelectedItem + ":" + box_Seconds.SelectedItem;
            }
        }
        /// <summary>   Initializes a new instance of the Time_Picker class.    
        /// <para/> Diese Methode initialisiert eine neue Instanz der Time_Picker-Klasse mit 00-23 Stunden und 00-59 Minuten und Sekunden.
        /// </summary>
        public Time_Picker()
        {
            InitializeComponent();
            for (int i = 0; i < 60; i++)
            {
                if (i < 24) box_Hours.Items.Add(i.ToString("00"));
                box_Minutes.Items.Add(i.ToString("00"));
                box_Seconds.Items.Add(i.ToString("00"));
            }
        }
        /// <summary>   Sets the time.   </summary>
        ///
        /// <param name="hours">    The hours, two digits. </param>
        /// <param name="minutes">  The minutes, two digits. </param>
        /// <param name="seconds">  The seconds, two digits. </param>
        public void Set_Time(string hours, string minutes, string seconds)
        {
            box_Hours.SelectedItem = hours;
            box_Minutes.SelectedItem = minutes;
            box_Seconds.SelectedItem = seconds;
        }
        /// <summary>   Resets the time.    
        /// <para/> Diese Methode leert die Zeitauswahl.
        /// </summary>
        public void Reset_Time()
        {
            box_Hours.SelectedItem = null;
            box_Minutes.SelectedItem = null;
            box_Seconds.SelectedItem = null;
        }
        /// <summary>   Handles the Combo Box Time Selection Changed event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Selection changed event information. </param>
        private void box_Time_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OnTime_Changed(e);
        }
    }
}
