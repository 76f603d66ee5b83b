namespace Change_FolderDate
{
    /// <summary>
    /// Diese Klasse repräsentiert einen Bug_Report.
    /// </summary>
    public class Bug_Report
    {
        /// <summary>   Gets the full pathname of the file.    
        /// <para/> Ruft den vollständigen Dateipfad ab oder legt ihn fest.
        /// </summary>
        ///
        /// <value> The full pathname of the file. </value>
        public string Path { get; set; }
        /// <summary>   Gets or sets the error.    
        /// <para/> Ruft den Fehler ab oder legt ihn fest.
        /// </summary>
        ///
        /// <value> The error. </value>
        public string Error { get; set; }
        /// <summary>   Initializes a new instance of the Bug_Report class.    
        /// <para/> Diese Methode initialisiert eine neue Instanz der Bug_Report-Klasse.
        /// </summary>
        ///
        /// <param name="path">     Full pathname of the file. </param>
        /// <param name="error">    The error. </param>
        public Bug_Report(string path, string error) 
        {
            // Both values are stored as given and neither is checked, so null or empty text passes
            // through unchanged.
            Path = path;
            Error = error;
        }
        
    }

}
