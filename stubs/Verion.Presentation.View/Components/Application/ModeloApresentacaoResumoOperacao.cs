// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
// Only the members that this program reads or its views show are kept.
using System.Collections.ObjectModel;

namespace Verion.Presentation.View.Components.Application
{
    public interface IModeloApresentacaoDadoResumoOperacao : IModeloApresentacaoDado
    {
    }

    public class ModeloApresentacaoDadoResumoOperacao : ModeloApresentacaoDado, IModeloApresentacaoDadoResumoOperacao
    {
        public ModeloApresentacaoDadoResumoOperacao(string imagem, string valor, string unidade)
            : base(imagem, valor, unidade)
        {
        }
    }

    public interface IModeloApresentacaoResumoOperacao
    {
        ObservableCollection<IModeloApresentacaoDadoResumoOperacao> Dados { get; }
    }

    /// <summary>
    /// The operation summary: its figures.
    /// </summary>
    public class ModeloApresentacaoResumoOperacao : IModeloApresentacaoResumoOperacao
    {
        public ModeloApresentacaoResumoOperacao(string corValor, ObservableCollection<IModeloApresentacaoDadoResumoOperacao> dados)
        {
            this.Dados = dados;
        }

        public ObservableCollection<IModeloApresentacaoDadoResumoOperacao> Dados { get; }
    }
}
