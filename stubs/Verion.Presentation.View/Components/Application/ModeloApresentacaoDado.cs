// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
namespace Verion.Presentation.View.Components.Application
{
    public interface IModeloApresentacaoDado
    {
        string Imagem { get; }
        string Valor { get; }
        string Unidade { get; }
    }

    /// <summary>
    /// One figure: an image naming it, its value and its unit. The figures of products, indices
    /// and the summary are all of this shape.
    /// </summary>
    public abstract class ModeloApresentacaoDado : IModeloApresentacaoDado
    {
        protected ModeloApresentacaoDado(string imagem, string valor, string unidade)
        {
            this.Imagem = imagem;
            this.Valor = valor;
            this.Unidade = unidade;
        }

        public string Imagem { get; }

        public string Valor { get; }

        public string Unidade { get; }
    }
}
