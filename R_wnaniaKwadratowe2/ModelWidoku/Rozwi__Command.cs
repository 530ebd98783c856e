/*
 * Solves from coefficients held in the public Współczynniki field, not from the command parameter,
 * which CanExecute and Execute ignore. Callers set the field before executing and may handle
 * Executed afterwards.
 */
using RównaniaKwadratowe2.Biblioteka;
using System;
using System.Windows.Input;

namespace RównaniaKwadratowe2.ModelWidoku
{
    public class RozwiążCommand : ICommand
    {
        public WspółczynnikiRównaniaKwadratowego Współczynniki = default(WspółczynnikiRównaniaKwadratowego);

        private RozwiązywaczRównańKwadratowych model;

        public RozwiążCommand(RozwiązywaczRównańKwadratowych model)
        {
            this.model = model;
        }

        public event EventHandler CanExecuteChanged
        {
            // Setting the field raises nothing by itself, so WPF re-runs CanExecute only when
            // CommandManager suggests a requery.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            return Współczynniki.CzyIstniejąRozwiązania;
        }

        public void Execute(object parameter)
        {
            model.Rozwiąż(Współczynniki);
            Executed?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler Executed;
    }
}
