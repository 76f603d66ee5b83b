namespace Change_FolderDate
{
    /// <summary>   Diese Klasse speichert die Optionen für das <see cref="Date_Time_Control"/>.    
    /// <para/> Diese Klasse dient dazu die Optionen des <see cref="Date_Time_Control"/> zu übergeben und zurück zu übergeben.
    /// </summary>
    public class DateTime_Settings
    {
        /// <summary>   Initializes a new instance of the DateTime_Settings class.    
        /// <para/> Diese Methode initialisiert eine neue Instanz der DateTime_Settings-Klasse mit den Standardwerten.
        /// </summary>
        public DateTime_Settings()
        {
            // By default every part may change and nothing is shifted. Date_Time_Control sets the
            // same starting state in its constructor.
            change_YEAR = true;
            change_MONTH = true;
            change_DAY = true;
            change_HOUR = true;
            change_MINUTE = true;
            change_SECOND = true;

            // Offsets are signed, so negative values move the date back.
            Add_YEAR = 0;
            Add_MONTH = 0;
            Add_DAY = 0;

        }
        /// <summary>
        /// Ruft die Einstellung zum Ändern des Jahres ab oder legt diese fest.</summary>
        /// <value> die Einstellung zum Ändern des Jahres. </value>
        public bool change_YEAR { get; set; }
        /// <summary>Gibt die Einstellung zum Ändern des Monats zurück oder legt diese fest.</summary>
        /// <value> die Einstellung zum Ändern des Monats. </value>
        public bool change_MONTH { get; set; }
        /// <summary>Gibt die Einstellung zum Ändern des Tages zurück oder legt diese fest.</summary>
        /// <value> die Einstellung zum Ändern des Tages. </value>
        public bool change_DAY { get; set; }
        /// <summary>Gibt die Einstellung zum Ändern der Stunde zurück oder legt diese fest.</summary>
        /// <value> die Einstellung zum Ändern der Stunde. </value>
        public bool change_HOUR { get; set; }
        /// <summary>Gibt die Einstellung zum Ändern der Minute zurück oder legt diese fest.</summary>
        /// <value> die Einstellung zum Ändern der Minute. </value>
        public bool change_MINUTE { get; set; }
        /// <summary>Gibt die Einstellung zum Ändern der Sekunde zurück oder legt diese fest.</summary>
        /// <value> die Einstellung zum Ändern der Sekunde. </value>
        public bool change_SECOND { get; set; }
        /// <summary>   Ruft den Wert ab, um den das Jahr erhöht oder verringert werden soll.   </summary>
        ///
        /// <value> den Betrag, um den das Jahr erhöht oder verringert wird. </value>
        public int Add_YEAR { get; set; }
        /// <summary>   Ruft den Wert ab, um den der Monat erhöht oder verringert werden soll.    
        /// </summary>
        ///
        /// <value> den Betrag, um den der Monat erhöh oder verringert wird. </value>
        public int Add_MONTH { get; set; }
        /// <summary>   Ruft den Wert ab, um den der folgende Tag erhöht oder verringert werden soll.    
        /// </summary>
        ///
        /// <value> den Betrag, um den der Tag erhöht oder verringert wird. </value>
        public int Add_DAY { get; set; }
        /// <summary>   Prüft, ob Date_Time hinzugefügt ist.    
        /// <para/> Diese Methode prüft, ob ein Datums- oder Zeitwert hinzugefügt wurde.
        /// </summary>
        ///
        /// <returns>   <see langword="true" /> , wenn die Zeit hinzugefügt wird, andernfalls <see langword="false" /> . </returns>
        public bool is_DateTime_Added()
        {
            // True if any single offset is non-zero. Offsets that cancel still count, e.g.
            // Add_YEAR = 1 with Add_MONTH = -12 returns true although the date would not move.
            if (Add_YEAR != 0 || Add_MONTH != 0 || Add_DAY != 0) return true; else return false;
        }

    }
}
