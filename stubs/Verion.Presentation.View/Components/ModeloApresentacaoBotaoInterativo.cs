// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System.ComponentModel;
using System.Windows.Input;

namespace Verion.Presentation.View.Components
{
    public interface IModeloApresentacaoBotaoInterativo : INotifyPropertyChanged
    {
        ICommand Comando { get; }
        object ParametroComando { get; }
        bool Habilitado { get; }
        string Imagem { get; set; }
        string Titulo { get; set; }
        string CorTitulo { get; set; }
        string CorFundo { get; set; }
    }

    /// <summary>
    /// A bar or menu button: its command, its look and whether it can be pressed.
    /// </summary>
    public class ModeloApresentacaoBotaoInterativo : ModeloApresentacaoNotificavel, IModeloApresentacaoBotaoInterativo
    {
        private readonly object parametroComando;
        private string imagem;
        private string titulo;
        private string corTitulo;
        private string corFundo;

        public ModeloApresentacaoBotaoInterativo(ICommand comando, object parametroComando, bool habilitado)
        {
            this.Comando = comando;
            this.parametroComando = parametroComando;
            this.Habilitado = habilitado;
        }

        public ModeloApresentacaoBotaoInterativo(ICommand comando, object parametroComando, string titulo, string corTitulo, string corFundo, string corBorda, string imagem, bool habilitado)
            : this(comando, parametroComando, habilitado)
        {
            this.titulo = titulo;
            this.corTitulo = corTitulo;
            this.corFundo = corFundo;
            this.imagem = imagem;
        }

        public ICommand Comando { get; }

        /// <summary>
        /// The parameter given at construction or, where none was, the button itself, so the
        /// command's handler knows which button was pressed.
        /// </summary>
        public object ParametroComando => this.parametroComando ?? this;

        public bool Habilitado { get; }

        public string Imagem
        {
            get => this.imagem;
            set => this.Definir(ref this.imagem, value);
        }

        public string Titulo
        {
            get => this.titulo;
            set => this.Definir(ref this.titulo, value);
        }

        public string CorTitulo
        {
            get => this.corTitulo;
            set => this.Definir(ref this.corTitulo, value);
        }

        public string CorFundo
        {
            get => this.corFundo;
            set => this.Definir(ref this.corFundo, value);
        }
    }
}
