using System;
using System.Windows;
using System.Windows.Controls;


namespace Change_FolderDate
{
    /// <summary>   Interaction logic for Add_DateTime_Control.xaml    
    /// <para/>
    /// Diese Datei repräsentiert das Codebehind für Add_DateTime_Control.
    /// </summary>
    public partial class Add_DateTime_Control : UserControl
    {
        /// <summary>   Occurs when time changes.   </summary>
        public event EventHandler Time_Changed;
        /// <summary>   Raises the time changed event.  
        /// <para/> Diese Methode löst das Time_Changed-Ereignis aus.
        /// </summary>
        ///
        /// <param name="e">    Event information to send to registered event handlers. </param>
        protected virtual void OnTimeChanged(EventArgs e)
        {
            // Copying the delegate first means the null check and the call use the same handler
            // list, even if the last handler unsubscribes in between.
            var handler = Time_Changed;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>   Gets the date time value.   </summary>
        ///
        /// <value> The date time value. </value>
        public int DateTime_Value { get; private set; }
        /// <summary>   Sets the date time value.   </summary>
        ///
        /// <param name="_value">   The value. </param>
        public void Set_DateTime_Value(int _value)
        {
            // This always raises Time_Changed, even when the value is unchanged, so listeners
            // resync on every call.
            DateTime_Value = _value;
            Update_Anzeige();
            // Handlers receive null instead of an EventArgs instance, here and in Reset.
            OnTimeChanged(null);
        }
        /// <summary>   Initializes a new instance of the Add_DateTime_Control class.    
        /// <para/> Diese Methode initialisiert eine neue Instanz der Add_DateTime_Control-Klasse.
        /// </summary>
        public Add_DateTime_Control()
        {
            InitializeComponent();
            // The constructor shows 0 but raises no event, because nothing can have subscribed
            // yet.
            DateTime_Value = 0;
            Update_Anzeige();
        }
        /// <summary>   Handles the Button Up Click event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void btn_Up_Click(object sender, RoutedEventArgs e)
        {
            // There is no bound. The count can go negative, which shows with a minus sign, and
            // with default unchecked arithmetic it wraps at the int limits.
            DateTime_Value++;
            Update_Anzeige();
            OnTimeChanged(e);
        }
        /// <summary>   Handles the Button Down Click event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void btn_Down_Click(object sender, RoutedEventArgs e)
        {
            DateTime_Value--;
            Update_Anzeige();
            OnTimeChanged(e);
        }
        /// <summary>   Updates the anzeige.    
        /// <para/> Diese Methode aktualisiert das Anzeige-Objekt.
        /// </summary>
        private void Update_Anzeige()
        {
            this.lbl_Show.Content = DateTime_Value.ToString();
        }
        /// <summary>   Handles the Button Reset Click event.   </summary>
        ///
        /// <param name="sender">   The source of the event. </param>
        /// <param name="e">        Routed event information. </param>
        private void btn_Reset_Click(object sender, RoutedEventArgs e)
        {
            Reset();
        }
        /// <summary>   Resets this object.    
        /// <para/> Diese Methode setzt das Objekt zurück.
        /// </summary>
        public void Reset()
        {
            // Raises the event even when the value was already 0.
            DateTime_Value = 0;
            Update_Anzeige();
            OnTimeChanged(null);
        }
    }
}
