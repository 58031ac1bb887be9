// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System.Windows.Input;

namespace Verion.Presentation.View.Components
{
    public interface IModeloApresentacaoBotaoInterativoBiFasico : IModeloApresentacaoBotaoInterativo
    {
        bool Selecionado { get; set; }
        string CorFundoSelecionado { get; set; }
    }

    /// <summary>
    /// A two-state button: selected, it shows CorFundoSelecionado.
    /// </summary>
    public class ModeloApresentacaoBotaoInterativoBiFasico : ModeloApresentacaoBotaoInterativo, IModeloApresentacaoBotaoInterativoBiFasico
    {
        private bool selecionado;
        private string corFundoSelecionado;

        public ModeloApresentacaoBotaoInterativoBiFasico(ICommand comando, object parametroComando, bool habilitado)
            : base(comando, parametroComando, habilitado)
        {
        }

        public bool Selecionado
        {
            get => this.selecionado;
            set => this.Definir(ref this.selecionado, value);
        }

        public string CorFundoSelecionado
        {
            get => this.corFundoSelecionado;
            set => this.Definir(ref this.corFundoSelecionado, value);
        }
    }
}
