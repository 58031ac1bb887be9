// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
// Only the members that this program reads or its views show are kept.
using System.Collections.ObjectModel;

namespace Verion.Presentation.View.Components.Application
{
    public interface IModeloApresentacaoDadoInformacaoProduto : IModeloApresentacaoDado
    {
    }

    public class ModeloApresentacaoDadoInformacaoProduto : ModeloApresentacaoDado, IModeloApresentacaoDadoInformacaoProduto
    {
        public ModeloApresentacaoDadoInformacaoProduto(string imagem, string valor, string unidade, string corValor)
            : base(imagem, valor, unidade)
        {
        }
    }

    /// <summary>
    /// A product's tank: its level, in its unit.
    /// </summary>
    public class ModeloApresentacaoInformacaoTanqueProduto
    {
        public ModeloApresentacaoInformacaoTanqueProduto(double capacidade, double nivel, string unidade, OrientacaoExibicao orientacao, string corTexto, string corBorda, string corFundo, string corNivel, string corAlarme)
        {
            this.Nivel = nivel;
            this.Unidade = unidade;
        }

        public double Nivel { get; }

        public string Unidade { get; }
    }

    public interface IModeloApresentacaoInformacaoProduto
    {
        string Nome { get; }
        ModeloApresentacaoInformacaoTanqueProduto InformacaoTanqueProduto { get; }
        ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> Dados { get; }
    }

    /// <summary>
    /// A product's panel: its name, its tank (where it has one) and its figures.
    /// </summary>
    public class ModeloApresentacaoInformacaoProduto : IModeloApresentacaoInformacaoProduto
    {
        public ModeloApresentacaoInformacaoProduto(string nome, string corFonte, bool status, string corFundoStatus, string corBordaConteudo, ModeloApresentacaoInformacaoTanqueProduto informacaoTanqueProduto, ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> dados)
        {
            this.Nome = nome;
            this.InformacaoTanqueProduto = informacaoTanqueProduto;
            this.Dados = dados;
        }

        public string Nome { get; }

        public ModeloApresentacaoInformacaoTanqueProduto InformacaoTanqueProduto { get; }

        public ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> Dados { get; }
    }
}
