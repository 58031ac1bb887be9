// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System.Collections.ObjectModel;

namespace Verion.Presentation.View.Components.Application
{
    /// <summary>
    /// A product's configuration: the product's own panel and one panel for each of its
    /// controllers.
    /// </summary>
    public class ModeloApresentacaoConfiguracaoProduto
    {
        public ModeloApresentacaoConfiguracaoProduto(IModeloApresentacaoInformacaoProduto informacao, ObservableCollection<IModeloApresentacaoInformacaoProduto> controladores)
        {
            this.Informacao = informacao;
            this.Controladores = controladores;
        }

        public IModeloApresentacaoInformacaoProduto Informacao { get; }

        public ObservableCollection<IModeloApresentacaoInformacaoProduto> Controladores { get; }
    }
}
