// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
// Only the members that this program reads or its views show are kept.
using System.Collections.ObjectModel;
using System.ComponentModel;
using Verion.Presentation.View.Components;

namespace Verion.Presentation.View.Components.Application
{
    public interface IModeloApresentacaoInformacaoSecaoProduto
    {
        string Valor { get; }
        string Unidade { get; }
    }

    /// <summary>
    /// The dose of one section of a product.
    /// </summary>
    public class ModeloApresentacaoInformacaoSecaoProduto : IModeloApresentacaoInformacaoSecaoProduto
    {
        public ModeloApresentacaoInformacaoSecaoProduto(string valor, string unidade)
        {
            this.Valor = valor;
            this.Unidade = unidade;
        }

        public string Valor { get; }

        public string Unidade { get; }
    }

    public interface IModeloApresentacaoInformacaoProdutoOperacao : INotifyPropertyChanged
    {
        string Nome { get; }
        IModeloApresentacaoDadoInformacaoProduto DoseTeorica { get; }
        IModeloApresentacaoDadoInformacaoProduto DoseReal { get; }
        IModeloApresentacaoDadoInformacaoProduto ErroDose { get; }
        ModeloApresentacaoInformacaoTanqueProduto InformacaoTanqueProduto { get; }
        IModeloApresentacaoBotaoInterativo BotaoInterativo { get; }
        ObservableCollection<IModeloApresentacaoInformacaoSecaoProduto> InformacoesSecaoProduto { get; }
        ModoExibicao ModoExibicao { get; set; }
    }

    /// <summary>
    /// A product on the operation screen: its doses, tank, button and section doses, shown in
    /// simple or advanced mode.
    /// </summary>
    public class ModeloApresentacaoInformacaoProdutoOperacao : ModeloApresentacaoNotificavel, IModeloApresentacaoInformacaoProdutoOperacao
    {
        private ModoExibicao modoExibicao;

        public ModeloApresentacaoInformacaoProdutoOperacao(string nome, string corNome, IModeloApresentacaoDadoInformacaoProduto doseTeorica, IModeloApresentacaoDadoInformacaoProduto doseReal, IModeloApresentacaoDadoInformacaoProduto erroDose, ModeloApresentacaoInformacaoTanqueProduto informacaoTanqueProduto, IModeloApresentacaoBotaoInterativo botaoInterativo, ObservableCollection<IModeloApresentacaoInformacaoSecaoProduto> informacoesSecaoProduto)
        {
            this.Nome = nome;
            this.DoseTeorica = doseTeorica;
            this.DoseReal = doseReal;
            this.ErroDose = erroDose;
            this.InformacaoTanqueProduto = informacaoTanqueProduto;
            this.BotaoInterativo = botaoInterativo;
            this.InformacoesSecaoProduto = informacoesSecaoProduto;
        }

        public string Nome { get; }

        public IModeloApresentacaoDadoInformacaoProduto DoseTeorica { get; }

        public IModeloApresentacaoDadoInformacaoProduto DoseReal { get; }

        public IModeloApresentacaoDadoInformacaoProduto ErroDose { get; }

        public ModeloApresentacaoInformacaoTanqueProduto InformacaoTanqueProduto { get; }

        public IModeloApresentacaoBotaoInterativo BotaoInterativo { get; }

        public ObservableCollection<IModeloApresentacaoInformacaoSecaoProduto> InformacoesSecaoProduto { get; }

        public ModoExibicao ModoExibicao
        {
            get => this.modoExibicao;
            set => this.Definir(ref this.modoExibicao, value);
        }
    }
}
