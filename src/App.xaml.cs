using System.Windows;

namespace Change_FolderDate
{
    /// <summary>   Interaction logic for App.xaml    
    /// <para/>
    /// Diese Datei repräsentiert das Codebehind für App; sie startet das MainWindow.
    /// </summary>
    public partial class App : Application
    {
    }
}
