// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System;
using System.Windows.Input;

namespace Verion.Presentation.View
{
    /// <summary>
    /// Command that runs its action with the command parameter, one call at a time.
    /// </summary>
    public class SynchronizedCommand : ICommand
    {
        private readonly object trava = new object();

        private readonly Action<object> acao;

        public SynchronizedCommand(Action<object> acao)
        {
            this.acao = acao;
        }

        // The command is always available, so there is never a change to announce.
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            lock (this.trava)
            {
                this.acao(parameter);
            }
        }
    }
}
