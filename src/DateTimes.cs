using System.Windows.Media;
using System.Windows;

namespace Change_FolderDate
{
    /// <summary>   Diese Klasse repräsentiert ein <c>DateTimes</c>-Objekt, das Datum und Uhrzeit als einzelne Strings speichert und deren Änderung überwacht.    
    /// <para/>
    /// Diese Klasse ist von <see cref="DependencyObject"/> abgeleitet.</summary>
    public class DateTimes : DependencyObject
    {
        /// <summary>Das Feld <c>_date</c> speichert den aktuellen Datum-String.</summary>
        private string _date;
        /// <summary>Das Feld <c>_time</c> speichert den aktuellen Zeit-String.</summary>
        private string _time;
        /// <summary>Initialisiert eine neue Instanz der DateTimes-Klasse.    
        /// <para/> Diese Methode set alles auf Null (default).
        /// </summary>
        public DateTimes()
        {
        }

        /// <summary>
        /// Gibt den Farbpinsel (Brushes) für das Datum zurück oder legt diesen fest.
        /// <para/>
        /// Grün, wenn das Datum vom ursprünglichen Wert abweicht, sonst Schwarz.
        /// </summary>
        public Brush Date_Color { get; set; }

        /// <summary>Ruft den ursprünglichen Datumsstring ab (mit <see langword="private"/> set).</summary>
        /// <value>Der ursprüngliche Datum-String.</value>
        public string Original_Date { get; private set; }

        /// <summary>   Ruft den Datum oder legt diesen fest.    
        /// <para/> Diese Methode hat drei wichtige Funktionen:
        /// <para/> 1) Wenn der <c>Original_Date</c> null ist, wird er mit dem übergebenen Wert initialisiert.
        /// <para/> 2) Vergleicht den neuen Wert mit dem <c>Original_Date</c> und setzt die Farbe entsprechend.
        /// <para/> 3) Speichert den neuen Wert in <c>_date</c>.
        /// </summary>
        ///
        /// <value> Der Datum-String. </value>
        public string Date
        {
            get
            {
                return _date;
            }
            set
            {
                // The first non-null value assigned becomes Original_Date and is kept, since only
                // this setter writes it. Assigning null first leaves it unset, so the next
                // non-null value becomes the original.
                _date = value;
                if (Original_Date == null) { Original_Date = _date; }
                // This is plain string equality, so "1.2.2020" and "01.02.2020" count as changed
                // and turn green although they name the same day.
                if (_date != Original_Date) { Date_Color = Brushes.Green; }
                else { Date_Color = Brushes.Black;}
            }
        }

        /// <summary>Gibt den Farbpinsel (Brushes) für die Zeit zurück oder legt diesen fest.
        /// <para/>
        /// Grün, wenn die Zeit vom ursprünglichen Wert abweicht, sonst Schwarz.</summary>
        public Brush Time_Color { get; set; }

        /// <summary>Ruft den ursprünglichen Zeitstring ab.</summary>
        /// <value>Der ursprüngliche Zeit-String.</value>
        public string Original_Time { get; private set; }

        /// <summary>   Ruft den Zeit oder legt diesen fest.    
        /// <para/> Diese Methode hat drei wichtige Funktionen:
        /// <para/> 1) Wenn der <c>Original_Time</c> null ist, wird er mit dem übergebenen Wert initialisiert.
        /// <para/> 2) Vergleicht den neuen Wert mit dem <c>Original_Time</c> und setzt die Farbe entsprechend.
        /// <para/> 3) Speichert den neuen Wert in <c>_time</c>.
        /// </summary>
        ///
        /// <value> Der Zeit-String. </value>
        public string Time
        {
            get
            {
                return _time;
            }
            set
            {
                // The same first-value rule as Date applies.
                _time = value;
                if (Original_Time == null) { Original_Time = _time; }
                if (_time != Original_Time) { Time_Color = Brushes.Green; }
                else { Time_Color = Brushes.Black; }
            }
        }
        /// <summary>   Resets the date.    
        /// <para/> Diese Methode setzt den Datumswert auf dem ursprünglichen Wert zurück.
        /// </summary>
        public void Reset_Date()
        {
            // Assigning the original back goes through the setter, so the brush returns to black.
            Date = Original_Date;
        }
        /// <summary>   Resets the time.    
        /// <para/> Diese Methode setzt den Zeitwert auf dem ursprünglichen Wert zurück.
        /// </summary>
        public void Reset_Time()
        {
            Time = Original_Time;
        }

    }
}
