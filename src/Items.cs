using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Change_FolderDate
{
    /// <summary>   Diese Klasse repräsentiert ein <c>Items</c>-Objekt, das Dateinamen, Icons und Datum/Uhrzeiten verwaltet.
    /// <para/>
    /// Diese Klasse verwendet die Klasse <see cref="System.Drawing.Icon"/> und kann Datum/Uhrzeiten ändern.</summary>
    public class Items
    {
        /// <summary>Das Feld <c>is_connected</c> speichert den Verbindungsstatus der Quelle.</summary>
        private bool is_connected;

        /// <summary>   Initializes a new instance of the Items class.   
        /// </summary>
        public Items()
        {
            // is_Changed is held as a Visibility rather than a bool, and starts Hidden.
            is_Changed = Visibility.Hidden;
            // Set through the property so Icon_Opacity starts at 0.5, matching the flag; the
            // opacity has no setter of its own.
            is_Connected = true;
        }
        /// <summary>   Gets or sets the is changed.    
        /// <para/> Ruft ab, ob der Wert geändert wurde, oder legt diesen fest.
        /// </summary>
        ///
        /// <value> The is changed. </value>
        public Visibility is_Changed { get; set; }
        /// <summary>   Gets or sets the full pathname of the file.
        /// </summary>
        ///
        /// <value> The full pathname of the file. </value>
        public string Path { get; set; }
        /// <summary>   Gets or sets the name of the folder.
        /// </summary>
        ///
        /// <value> The name of the folder. </value>
        public string Folder_Name { get; set; }
        /// <summary>   Gets number of subfolders.
        /// </summary>
        ///
        /// <value> The zahl der subfolders. </value>
        public int SubFolder_Count { get; set; }
        /// <summary>   Ruft die Deckkraft des Icons ab.    
        /// <para/> Diese Methode ruft die Deckkraft des Icons ab. Das Ergebnis ist 0.5, wenn is_Connected true ist, und 1, wenn is_Connected false ist.
        /// </summary>
        ///
        /// <value> Die Icon-Deckkraft. </value>
        public double Icon_Opacity { get; private set; }
        /// <summary>   Ruft einen Wert ab, der angibt, ob die Quelle verbunden ist, oder legt diesen fest.    
        /// <para/> Diese Methode legt die Deckkraft fest, wenn der is_Connected gesetzt ist.
        /// </summary>
        ///
        /// <value> <see langword="true" /> wenn is connected, <see langword="false" /> wenn nicht. </value>
        public bool is_Connected { get { return is_connected; } set { is_connected = value; if (is_Connected) Icon_Opacity = 0.5; else Icon_Opacity = 1; } }


        /// <summary>   Ruft das Item-Bild ab.   </summary>
        ///
        /// <value> Das Item-Bild. </value>
        public ImageSource Item_Image { get; private set; }
        /// <summary>   Setzt Item-Bild.    
        /// <para/> Diese Methode setzt das Item-Bild basierend auf dem Icon-Ressource.
        /// </summary>
        ///
        /// <param name="_icon">    The icon. </param>
        public void Set_Item_Image(System.Drawing.Icon _icon)
        {
            // A null icon falls back to the packaged folder image. Otherwise the icon goes through
            // a GDI bitmap handle, and Int32Rect.Empty takes the whole bitmap. The BitmapSource
            // holds its own copy, so the handle and the temporary bitmap are freed afterwards.
            if (_icon != null)
                using (System.Drawing.Bitmap bitmap = _icon.ToBitmap())
                {
                    IntPtr hBitmap = bitmap.GetHbitmap();
                    try
                    {
                        Item_Image = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        IntPtr.Zero,
                        Int32Rect.Empty,
                        System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                    }
                    finally { DeleteObject(hBitmap); }
                }
            else
                Item_Image = new BitmapImage(
                    new Uri("pack://application:,,,/Images/folder_icon.png"));
        }
        /// <summary>   Frees a GDI object such as the handle from GetHbitmap.
        /// <para/> Gibt ein GDI-Objekt wie das Handle aus GetHbitmap frei.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        /// <summary>   Gets new datetime.    
        /// <para/> Diese Methode holt das neue Datum und die neue Zeit basierend auf den übergebenen Jahren, Monaten und Tagen.
        /// </summary>
        ///
        /// <param name="_year">    The year. </param>
        /// <param name="_month">   The month. </param>
        /// <param name="_day">     The day. </param>
        ///
        /// <returns>   The new datetime. </returns>
        private string Get_NEW_Datetime(int _year, int _month, int _day)
        {
            // Any failure returns string.Empty instead of throwing. A month outside 1 to 12 or a
            // year outside 1 to 9999 makes DaysInMonth throw.
            try
            {
            // Clamps the day to the month's length, e.g. (2021, 2, 31) gives 28 Feb 2021 and
            // (2020, 2, 30) gives 29 Feb 2020.
            if(_day > DateTime.DaysInMonth(_year,_month))
            {
                _day = DateTime.DaysInMonth(_year, _month);
            }
            // Builds "year.month.day", e.g. "2021.2.28", and parses it with the current culture,
            // so the result relies on that culture accepting this order.
            DateTime newday = DateTime.Parse(_year.ToString() + "." + _month.ToString()+ "." + _day .ToString());
                // The text comes out in the current culture's short date format, and the Original_
                // strings are compared against it as text.
                return newday.ToShortDateString();
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>   Ruft das Erstellungsdatum ab oder legt es fest.   </summary>
        ///
        /// <value> Das Erstellungsdatum. </value>
        public string Creation_Date { get; set; }
        /// <summary>   Ruft die Erstellungszeit ab oder legt sie fest.   </summary>
        ///
        /// <value> die Erstellungszeit. </value>
        public string Creation_Time { get; set; }
        /// <summary>   Ruft das originale Erstellungsdatum ab oder legt es fest.    
        /// </summary>
        ///
        /// <value> Das originale Erstellungsdatum. </value>
        public string Original_Creation_Date { get; set; }
        /// <summary>   Ruft die originale Erstellungszeit ab oder legt sie fest.   </summary>
        ///
        /// <value> Die originale Erstellungszeit. </value>
        public string Original_Creation_Time { get; set; }
        /// <summary>   Ruft die Farbe des Erstellungsdatums ab oder legt sie fest.    
        /// <para/> Die Farbe zeigt den Wert grün, wenn das Datum verändert wird.
        /// </summary>
        ///
        /// <value> Die Farbe des Erstellungsdatums. </value>
        public Brush Creation_Date_Color { get; set; }
        /// <summary>   Ruft die Farbe der Erstellungszeit ab oder legt sie fest.   <para/> Die Farbe zeigt den Wert grün, wenn die Zeit verändert wird.</summary>
        ///
        /// <value> Die Farbe der Erstellungszeit. </value>
        public Brush Creation_Time_Color { get; set; }
        /// <summary>   Setzt Erstellungsdatum.    
        /// <para/> Diese Methode setzt das Erstellungsdatum basierend auf dem übergebenen Datumswert.
        /// </summary>
        ///
        /// <param name="date"> The date. </param>
        public void Set_Creation_Date(string date)
        {
            // The first date passed in becomes the original and is kept; later calls replace only
            // Creation_Date.
            if (Original_Creation_Date == null) { Original_Creation_Date = date; }
            DateTime IstDate = DateTime.Parse(date);
            DateTime OriginalDate = DateTime.Parse(Original_Creation_Date);
            // The flags are read at call time. Each part comes from the new date if its change
            // flag is on, else from the original. E.g. original 15.03.2010, new 20.07.2022, only
            // the year allowed: 15.03.2022.
            int jahr = Properties.Settings.Default.Creation_Time_Settings.change_YEAR ? IstDate.Year : OriginalDate.Year;
            int monat = Properties.Settings.Default.Creation_Time_Settings.change_MONTH ? IstDate.Month : OriginalDate.Month;
            int tag = Properties.Settings.Default.Creation_Time_Settings.change_DAY ? IstDate.Day : OriginalDate.Day;
            // Mixing parts can produce a day that does not exist, e.g. day 31 from the original
            // with month 2 from the new date. Get_NEW_Datetime clamps it to the month's last day.
            Creation_Date = Get_NEW_Datetime(jahr, monat, tag);
            // The comparison is on strings, so an original written in a different format from
            // ToShortDateString shows green even for the same day.
            Creation_Date_Color = Creation_Date != Original_Creation_Date ? Brushes.Green : Brushes.Black;
        }
        /// <summary>   Adds the configured offsets to the original creation date.    
        /// <para/> Diese Methode addiert die eingestellten Jahre, Monate und Tage zum ursprünglichen Erstellungsdatum.
        /// </summary>
        public void Add_to_Creation_Date()
        {
            // Offsets always start from the original, not the current value, so repeated calls do
            // not accumulate. Set_Creation_Date must have run once first, because DateTime.Parse
            // throws on a null original.
            DateTime OriginalDate = DateTime.Parse(Original_Creation_Date);
            // Order matters at month ends. 29.02.2020 plus 1 year gives 28.02.2021, then plus 1
            // month gives 28.03.2021; adding the month first would give 29.03.2020, then
            // 29.03.2021.
            OriginalDate = OriginalDate.AddYears(Change_FolderDate.Properties.Settings.Default.Creation_Time_Settings.Add_YEAR);
            OriginalDate = OriginalDate.AddMonths(Change_FolderDate.Properties.Settings.Default.Creation_Time_Settings.Add_MONTH);
            OriginalDate = OriginalDate.AddDays(Change_FolderDate.Properties.Settings.Default.Creation_Time_Settings.Add_DAY);
            string neuer_Wert = Get_NEW_Datetime(OriginalDate.Year, OriginalDate.Month, OriginalDate.Day);
            // The result goes through Set_Creation_Date, so any part whose change flag is off
            // reverts to the original even if the offset moved it.
            Set_Creation_Date(neuer_Wert);
        }
        /// <summary>   Setzt Erstellungszeit.    
        /// <para/>Diese Methode setzt die Erstellungszeit basierend auf dem übergebenen Zeitwert.
        /// </summary>
        ///
        /// <param name="time"> The time. </param>
        public void Set_Creation_Time(string time)
        {
            // The first time passed in becomes the original and is kept.
            if (Original_Creation_Time == null) { Original_Creation_Time = time; }
            DateTime IstTime = DateTime.Parse(time);
            DateTime OriginalTime = DateTime.Parse(Original_Creation_Time);
            int stunde = Properties.Settings.Default.Creation_Time_Settings.change_HOUR ? IstTime.Hour : OriginalTime.Hour;
            int minute = Properties.Settings.Default.Creation_Time_Settings.change_MINUTE ? IstTime.Minute : OriginalTime.Minute;
            int  sekunde = Properties.Settings.Default.Creation_Time_Settings.change_SECOND ? IstTime.Second : OriginalTime.Second;
            // Rebuilds "H:m:s", e.g. "7:5:9", which parses as 07:05:09 on today's date; only the
            // time part is used afterwards.
            IstTime = DateTime.Parse(stunde.ToString() + ":" + minute.ToString()  +":" + sekunde.ToString());
            // ToLongTimeString uses the current culture's long time format. The colour then
            // compares that text with the original string.
            Creation_Time =IstTime.ToLongTimeString();
            Creation_Time_Color = Creation_Time != Original_Creation_Time ? Brushes.Green : Brushes.Black;
        }
        /// <summary>   Resets the creation date.   </summary>
        public void Reset_Creation_Date() { Set_Creation_Date(Original_Creation_Date); }
        /// <summary>   Resets the creation time.   </summary>
        public void Reset_Creation_Time() { Set_Creation_Time(Original_Creation_Time); }



        /// <summary>   Ruft das Schreibdatum ab oder legt es fest.   </summary>
        ///
        /// <value> Das Schreibdatum. </value>
        public string Write_Date { get; set; }
        /// <summary> Ruft die Schreibzeit ab oder legt sie fest.   </summary>
        ///
        /// <value> Die Schreibzeit. </value>
        public string Write_Time { get; set; }
        /// <summary>   Ruft das ursprüngliche Schreibdatum ab oder legt es fest. </summary>
        ///
        /// <value> Das ursprüngliche Schreibdatum. </value>
        public string Original_Write_Date { get; set; }
        /// <summary>   Ruft die ursprüngliche Schreibzeit ab oder legt sie fest.   </summary>
        ///
        /// <value> Die ursprüngliche Schreibzeit. </value>
        public string Original_Write_Time { get; set; }
        /// <summary>   Ruft die Farbe des Schreibdatums ab oder legt sie fest.    
        /// <para/> Die Farbe zeigt den Wert grün, wenn das Datum verändert wird.
        /// </summary>
        ///
        /// <value> Die Farbe des Schreibdatums. </value>
        public Brush Write_Date_Color { get; set; }
        /// <summary>Gibt die Farbe der Schreibzeit zurück oder legt sie fest.<para/> Die Farbe zeigt den Wert grün, wenn die Zeit verändert wird.</summary>
        ///
        /// <value> Die Farbe der Schreibzeit. </value>
        public Brush Write_Time_Color { get; set; }
        /// <summary>   Setzt Schreibdatum.   </summary>
        ///
        /// <param name="date"> The date. </param>
        public void Set_Write_Date(string date)
        {
            // Same rules as Set_Creation_Date, but with the flags from Write_Time_Settings.
            if (Original_Write_Date == null) { Original_Write_Date = date; }
            DateTime IstDate = DateTime.Parse(date);
            DateTime OriginalDate = DateTime.Parse(Original_Write_Date);
            int jahr = Properties.Settings.Default.Write_Time_Settings.change_YEAR ? IstDate.Year : OriginalDate.Year;
            int monat = Properties.Settings.Default.Write_Time_Settings.change_MONTH ? IstDate.Month : OriginalDate.Month;
            int tag = Properties.Settings.Default.Write_Time_Settings.change_DAY ? IstDate.Day : OriginalDate.Day;
            Write_Date = Get_NEW_Datetime(jahr, monat, tag);
            Write_Date_Color = Write_Date != Original_Write_Date ? Brushes.Green : Brushes.Black;
        }
        /// <summary>   Setzt Schreibzeit.   </summary>
        ///
        /// <param name="time"> The time. </param>
        public void Set_Write_Time(string time)
        {
            // Same rules as Set_Creation_Time, but with the flags from Write_Time_Settings.
            if (Original_Write_Time == null) { Original_Write_Time = time; }
            DateTime IstTime = DateTime.Parse(time);
            DateTime OriginalTime = DateTime.Parse(Original_Write_Time);
            int stunde = Properties.Settings.Default.Write_Time_Settings.change_HOUR ? IstTime.Hour : OriginalTime.Hour;
            int minute = Properties.Settings.Default.Write_Time_Settings.change_MINUTE ? IstTime.Minute : OriginalTime.Minute;
            int sekunde = Properties.Settings.Default.Write_Time_Settings.change_SECOND ? IstTime.Second : OriginalTime.Second;
            IstTime = DateTime.Parse(stunde.ToString() + ":" + minute.ToString() + ":" + sekunde.ToString());
            Write_Time = IstTime.ToLongTimeString();
            Write_Time_Color = Write_Time != Original_Write_Time ? Brushes.Green : Brushes.Black;
        }
        /// <summary>   Adds the configured offsets to the original write date.    
        /// <para/> Diese Methode addiert die eingestellten Jahre, Monate und Tage zum ursprünglichen Schreibdatum.
        /// </summary>
        public void Add_to_Write_Date()
        {
            // As with the creation date, the offsets start from the original, which must already
            // be set.
            DateTime OriginalDate = DateTime.Parse(Original_Write_Date);
            OriginalDate = OriginalDate.AddYears(Change_FolderDate.Properties.Settings.Default.Write_Time_Settings.Add_YEAR);
            OriginalDate = OriginalDate.AddMonths(Change_FolderDate.Properties.Settings.Default.Write_Time_Settings.Add_MONTH);
            OriginalDate = OriginalDate.AddDays(Change_FolderDate.Properties.Settings.Default.Write_Time_Settings.Add_DAY);
            string neuer_Wert = Get_NEW_Datetime(OriginalDate.Year, OriginalDate.Month, OriginalDate.Day);
            Set_Write_Date(neuer_Wert);
        }
        /// <summary>   Resets the write date.   </summary>
        public void Reset_Write_Date() { Set_Write_Date(Original_Write_Date); }
        /// <summary>   Resets the write time.   </summary>
        public void Reset_Write_Time() { Set_Write_Time(Original_Write_Time); }



        /// <summary>   Ruft das Zugriffsdatum ab oder legt es fest.   </summary>
        ///
        /// <value> Das Zugriffsdatum. </value>
        public string Access_Date { get; set; }
        /// <summary>   Ruft die Zugriffszeit ab oder legt sie fest.   </summary>
        ///
        /// <value> Die Zugriffszeit. </value>
        public string Access_Time { get; set; }
        /// <summary>   Ruft das  ursprüngliche Zugriffsdatum ab oder legt es fest.    
        /// </summary>
        ///
        /// <value> Das ursprüngliche Zugriffsdatum. </value>
        public string Original_Access_Date { get; set; }
        /// <summary>   Ruft die  ursprüngliche Zugriffszeit ab oder legt sie fest.    
        /// </summary>
        ///
        /// <value> Die  ursprüngliche Zugriffszeit. </value>
        public string Original_Access_Time { get; set; }
        /// <summary>   Ruft die  Farbe des Zugriffsdatums ab oder legt sie fest.    
        /// <para/> Die Farbe zeigt den Wert grün, wenn das Datum verändert wird.
        /// </summary>
        ///
        /// <value> Die  Farbe des Zugriffsdatums. </value>
        public Brush Access_Date_Color { get; set; }
        /// <summary>Ruft die Farbe der Zugriffszeit ab oder legt sie fest.<para/> Die Farbe zeigt den Wert grün, wenn die Zeit verändert wird.</summary>
        ///
        /// <value> Die Farbe der Zugriffszeit. </value>
        public Brush Access_Time_Color { get; set; }
        /// <summary>   Setzt Zugriffsdatum.   </summary>
        ///
        /// <param name="date"> The date. </param>
        public void Set_Access_Date(string date)
        {
            // Same rules as Set_Creation_Date, but with the flags from Access_Time_Settings.
            if (Original_Access_Date == null) { Original_Access_Date = date; }
            DateTime IstDate = DateTime.Parse(date);
            DateTime OriginalDate = DateTime.Parse(Original_Access_Date);
            int jahr = Properties.Settings.Default.Access_Time_Settings.change_YEAR ? IstDate.Year : OriginalDate.Year;
            int monat = Properties.Settings.Default.Access_Time_Settings.change_MONTH ? IstDate.Month : OriginalDate.Month;
            int tag = Properties.Settings.Default.Access_Time_Settings.change_DAY ? IstDate.Day : OriginalDate.Day;
            Access_Date = Get_NEW_Datetime(jahr, monat, tag);
            Access_Date_Color = Access_Date != Original_Access_Date ? Brushes.Green : Brushes.Black;
        }
        /// <summary>   Setzt Zugriffszeit.   </summary>
        ///
        /// <param name="time"> The time. </param>
        public void Set_Access_Time(string time)
        {
            // Same rules as Set_Creation_Time, but with the flags from Access_Time_Settings.
            if (Original_Access_Time == null) { Original_Access_Time = time; }
            DateTime IstTime = DateTime.Parse(time);
            DateTime OriginalTime = DateTime.Parse(Original_Access_Time);
            int stunde = Properties.Settings.Default.Access_Time_Settings.change_HOUR ? IstTime.Hour : OriginalTime.Hour;
            int minute = Properties.Settings.Default.Access_Time_Settings.change_MINUTE ? IstTime.Minute : OriginalTime.Minute;
            int sekunde = Properties.Settings.Default.Access_Time_Settings.change_SECOND ? IstTime.Second : OriginalTime.Second;
            IstTime = DateTime.Parse(stunde.ToString() + ":" + minute.ToString() + ":" + sekunde.ToString());
            Access_Time = IstTime.ToLongTimeString();
            Access_Time_Color = this.Access_Time != Original_Access_Time ? Brushes.Green : Brushes.Black;
        }
        /// <summary>   Adds the configured offsets to the original access date.    
        /// <para/> Diese Methode addiert die eingestellten Jahre, Monate und Tage zum ursprünglichen Zugriffsdatum.
        /// </summary>
        public void Add_to_Access_Date()
        {          
            // As with the creation date, the offsets start from the original, which must already
            // be set; the years, months, days order gives the same month-end results.
            DateTime OriginalDate = DateTime.Parse(Original_Access_Date);
            OriginalDate = OriginalDate.AddYears(Change_FolderDate.Properties.Settings.Default.Access_Time_Settings.Add_YEAR);
            OriginalDate = OriginalDate.AddMonths(Change_FolderDate.Properties.Settings.Default.Access_Time_Settings.Add_MONTH);
            OriginalDate = OriginalDate.AddDays(Change_FolderDate.Properties.Settings.Default.Access_Time_Settings.Add_DAY);
            string neuer_Wert = Get_NEW_Datetime(OriginalDate.Year, OriginalDate.Month, OriginalDate.Day);
            Set_Access_Date(neuer_Wert);
        }
        /// <summary>   Resets the access date.   </summary>
        public void Reset_Access_Date() { Set_Access_Date(Original_Access_Date); }
        /// <summary>   Resets the access time.   </summary>
        public void Reset_Access_Time() { Set_Access_Time(Original_Access_Time); }

    }
}
