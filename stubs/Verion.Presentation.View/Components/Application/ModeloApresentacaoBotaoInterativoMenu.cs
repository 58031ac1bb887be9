// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
// Only the members that this program reads are kept.
using System.Collections.ObjectModel;
using System.Windows.Input;
using Verion.Presentation.View.Components;

namespace Verion.Presentation.View.Components.Application
{
    public interface IModeloApresentacaoDadoBotaoInterativoMenu
    {
    }

    /// <summary>
    /// A row that a menu button shows: a title, an image and a value, any of them empty.
    /// </summary>
    public class ModeloApresentacaoDadoBotaoInterativoMenu : IModeloApresentacaoDadoBotaoInterativoMenu
    {
        public ModeloApresentacaoDadoBotaoInterativoMenu(string titulo, string imagem, string valor)
        {
        }
    }

    public interface IModeloApresentacaoItemMenu
    {
        ICommand Comando { get; }
        string Titulo { get; }
    }

    /// <summary>
    /// A context-menu entry: choosing it runs its command.
    /// </summary>
    public class ModeloApresentacaoItemMenu : IModeloApresentacaoItemMenu
    {
        public ModeloApresentacaoItemMenu(ICommand comando, string titulo, string corTitulo, string corFundo)
        {
            this.Comando = comando;
            this.Titulo = titulo;
        }

        public ICommand Comando { get; }

        public string Titulo { get; }
    }

    /// <summary>
    /// A context menu under a header.
    /// </summary>
    public class ModeloApresentacaoMenuContexto
    {
        public ModeloApresentacaoMenuContexto(ObservableCollection<IModeloApresentacaoItemMenu> itens, string cabecalho, string corCabecalho, string corFundoCabecalho)
        {
            this.Itens = itens;
        }

        public ObservableCollection<IModeloApresentacaoItemMenu> Itens { get; }
    }

    /// <summary>
    /// A button that shows data rows, opens a context menu, or both.
    /// </summary>
    public class ModeloApresentacaoBotaoInterativoMenu : ModeloApresentacaoBotaoInterativo
    {
        public ModeloApresentacaoBotaoInterativoMenu(ObservableCollection<IModeloApresentacaoDadoBotaoInterativoMenu> dados, ModeloApresentacaoMenuContexto menuContexto, string imagem, string titulo, bool habilitado, string corTitulo, string corFundo, string corBorda)
            : base(null, null, titulo, corTitulo, corFundo, corBorda, imagem, habilitado)
        {
            this.Dados = dados;
            this.MenuContexto = menuContexto;
        }

        public ObservableCollection<IModeloApresentacaoDadoBotaoInterativoMenu> Dados { get; }

        public ModeloApresentacaoMenuContexto MenuContexto { get; }
    }
}
