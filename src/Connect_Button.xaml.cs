using System.Windows;
using System.Windows.Controls;

namespace Change_FolderDate
{
    /// <summary>   Interaction logic for Connect_Button.xaml    
    /// <para/>
    /// Diese Datei repräsentiert das Codebehind für Connect_Button.
    /// </summary>
    public partial class Connect_Button : UserControl
    {
        /// <summary>   Initializes a new instance of the Connect_Button class.    
        /// <para/> Diese Methode initialisiert eine neue Instanz der Connect_Button-Klasse.
        /// </summary>
        public Connect_Button() 
        {
            InitializeComponent();
            // Starts at half opacity, the same state Connected(true) produces.
            Icon_Image.Opacity = 0.5;
        }
        /// <summary>   Connecteds the given connect.   </summary>
        ///
        /// <param name="connect">  true to connect. </param>
        public void Connected(bool connect)
        {
            // true gives 0.5 and false gives full opacity; there is no other state.
            if (connect) Icon_Image.Opacity = 0.5; else Icon_Image.Opacity = 1;
        }






    }


}
