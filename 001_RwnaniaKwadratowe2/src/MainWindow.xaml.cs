using RównaniaKwadratowe2.ModelWidoku;
using System.Windows;

namespace RównaniaKwadratowe2
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the XAML layout; the named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
