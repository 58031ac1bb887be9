// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Verion.Presentation.View
{
    /// <summary>
    /// Change notification shared by the stand-in's models.
    /// </summary>
    public abstract class ModeloApresentacaoNotificavel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises PropertyChanged only when it really changes.
        /// </summary>
        protected void Definir<T>(ref T campo, T valor, [CallerMemberName] string propriedade = null)
        {
            if (!EqualityComparer<T>.Default.Equals(campo, valor))
            {
                campo = valor;
                this.OnPropertyChanged(propriedade);
            }
        }

        protected virtual void OnPropertyChanged(string propriedade)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));
        }
    }
}
