/*
 * Exposes the solver's roots X1 and X2 for binding and offers a lazily created Rozwiąż command.
 * Executing it hands the command parameter, cast to coefficients, to the solver, then announces
 * that both roots changed so bound views re-read them.
 */
using RównaniaKwadratowe2.Biblioteka;
using System.ComponentModel;
using System.Windows.Input;

namespace RównaniaKwadratowe2.ModelWidoku
{
    public class ModelWidokuRównańKwadratowych : INotifyPropertyChanged
    {
        private RozwiązywaczRównańKwadratowych model
            = new RozwiązywaczRównańKwadratowych();

        private ICommand rozwiąż = null;


        public double X1
        {
            get { return model.X1; }
        }


        public double X2
        {
            get { return model.X2; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The root getters only forward to the solver, so after each solve bound views learn of
        /// new values only through these two notifications.
        /// </summary>
        private void onPropertyChanged()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(nameof(X1)));
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(nameof(X2)));
            }
        }

        public ICommand Rozwiąż
        {
            get
            {
                // Built on first read and then reused, so every binding gets the same command.
                if (rozwiąż == null)
                {
                    rozwiąż = new RelayCommand(
                        parameter =>
                        {
                            model.Rozwiąż((WspółczynnikiRównaniaKwadratowego)parameter);
                            onPropertyChanged();
                        },
                        parameter =>
                        {
                            // The window sets a null parameter while any coefficient is not a
                            // number; this check keeps the cast below from being reached with
                            // null.
                            if (parameter == null)
                                return false;

                            return ((WspółczynnikiRównaniaKwadratowego)parameter).CzyIstniejąRozwiązania;
                        }
                    );
                }

                return rozwiąż;
            }
        }
    }
}
