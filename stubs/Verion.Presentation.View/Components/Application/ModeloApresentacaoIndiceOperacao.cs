// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
// Only the members that this program reads or its views show are kept.
using System.Collections.ObjectModel;

namespace Verion.Presentation.View.Components.Application
{
    public interface IModeloApresentacaoDadoIndiceOperacao : IModeloApresentacaoDado
    {
    }

    public class ModeloApresentacaoDadoIndiceOperacao : ModeloApresentacaoDado, IModeloApresentacaoDadoIndiceOperacao
    {
        public ModeloApresentacaoDadoIndiceOperacao(string imagem, string valor, string unidade, string corValor, string corUnidade)
            : base(imagem, valor, unidade)
        {
        }
    }

    public interface IModeloApresentacaoIndiceOperacao
    {
        string Titulo { get; }
        ObservableCollection<IModeloApresentacaoDadoIndiceOperacao> Dados { get; }
    }

    /// <summary>
    /// An operation index: a title over its figures.
    /// </summary>
    public class ModeloApresentacaoIndiceOperacao : IModeloApresentacaoIndiceOperacao
    {
        public ModeloApresentacaoIndiceOperacao(string titulo, string corTitulo, string imagem, string corFundo, ObservableCollection<IModeloApresentacaoDadoIndiceOperacao> dados)
        {
            this.Titulo = titulo;
            this.Dados = dados;
        }

        public string Titulo { get; }

        public ObservableCollection<IModeloApresentacaoDadoIndiceOperacao> Dados { get; }
    }
}
