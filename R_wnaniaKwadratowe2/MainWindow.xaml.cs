using RównaniaKwadratowe2.Biblioteka;
using RównaniaKwadratowe2.ModelWidoku;
using System.Windows;
using System.Windows.Controls;

namespace RównaniaKwadratowe2
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the XAML layout; the named controls stay null until this runs.
            InitializeComponent();
            DataContext = new ModelWidokuRównańKwadratowych();
        }

        /// <summary>
        /// Shared by tbA, tbB and tbC: hands the typed coefficients to the button, or null (which
        /// disables it) while any of them is not a number, and says why solving is not possible.
        /// </summary>
        private void onTextChanged(object sender, TextChangedEventArgs e)
        {
            double a, b, c;
            if (!double.TryParse(tbA.Text, out a) || !double.TryParse(tbB.Text, out b)
                || !double.TryParse(tbC.Text, out c))
            {
                btnRozwiąż.CommandParameter = null;
                tbStatus.Text = "Współczynnik nie jest liczbą.";
                return;
            }

            WspółczynnikiRównaniaKwadratowego współczynniki = new WspółczynnikiRównaniaKwadratowego(a, b, c);
            btnRozwiąż.CommandParameter = współczynniki;
            tbStatus.Text = współczynniki.CzyIstniejąRozwiązania
                ? ""
                : "Brak pierwiastków rzeczywistych (a = 0 lub b² - 4ac < 0).";
        }
    }
}
