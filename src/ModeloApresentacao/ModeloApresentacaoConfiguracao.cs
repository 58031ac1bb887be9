/*
 * Builds sample presentation data for the configuration content: a static Default model with two
 * products, each with a tank panel and two controller panels. The dose figures are static
 * ObservableCollection sets. The products' sets are shared by reference with the navigation model,
 * and the controllers' sets are declared here. NovaInformacao wraps each set in a new panel with
 * fixed colours and status. Default is built once during type initialization, after the fields
 * above it, and the constructor only stores the list it is given in ConfiguracoesProduto.
 */
using System.Collections.ObjectModel;
using Verion.Presentation.View.Components.Application;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P.ModeloApresentacao
{
    /// <summary>
    /// Model for the configuration content: for each product, its dose panel and one panel per
    /// controller with that controller's section dose.
    /// </summary>
    public class ModeloApresentacaoConfiguracao : IModeloApresentacaoConteudoPrincipal
    {
        /// <summary>
        /// Shared sample data. A product's sets are the navigation's, with the same figures as the
        /// operation screen: the simple sets hold its target and actual dose, the advanced sets add
        /// its dose error.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoSimples1 = ModeloApresentacaoNavegacao.InformacaoProdutoSimples1;

        /// <summary>
        /// Like the field above, this is assigned once when the type initializes, so both classes
        /// hold the same collection object. An item added or removed through either class shows in
        /// both, until one of the fields is reassigned.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoSimples2 = ModeloApresentacaoNavegacao.InformacaoProdutoSimples2;

        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoAvancado1 = ModeloApresentacaoNavegacao.InformacaoProdutoAvancado1;

        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoAvancado2 = ModeloApresentacaoNavegacao.InformacaoProdutoAvancado2;

        /// <summary>
        /// Each controller drives one section: its simple set holds that section's dose, as on the
        /// operation screen, and its advanced set adds the section's error against its product's
        /// target dose (253,91 against 250,00 gives 1,56 %).
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador1P1Simples = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "253,91", "kg/ha", "#ED7D31"),
        };

        /// <summary>
        /// These sets are declared before Default because static field initializers run in text
        /// order. If one were moved below Default, it would still be null when NovaInformacao
        /// copies it, and the ObservableCollection copy constructor throws ArgumentNullException on
        /// null.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador2P1Simples = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "240,26", "kg/ha", "#ED7D31"),
        };

        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador1P2Simples = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "538,15", "kg/ha", "#ED7D31"),
        };

        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador2P2Simples = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "542,28", "kg/ha", "#ED7D31"),
        };

        /// <summary>
        /// The figures are fixed strings with a comma as the decimal mark, and nothing here
        /// computes the error from the doses. If a dose is changed, its error line must be changed
        /// by hand to match, and the simple set's dose must be changed with it.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador1P1Avancado = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "253,91", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "1,56", "%", "#ED7D31"),
        };

        /// <summary>
        /// The error here uses the same 250,00 target as controller 1: (240,26 − 250,00) / 250,00 ≈
        /// −0,0390, shown as -3,90 %.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador2P1Avancado = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "240,26", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "-3,90", "%", "#ED7D31"),
        };

        /// <summary>
        /// The sign of the error follows dose minus target: a dose below the target gives a
        /// negative error, as -0,34 here, and a dose above it gives a positive one, as 0,42 in the
        /// next set.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador1P2Avancado = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "538,15", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "-0,34", "%", "#ED7D31"),
        };

        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoControlador2P2Avancado = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "542,28", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "0,42", "%", "#ED7D31"),
        };

        /// <summary>
        /// Default copies the simple sets into new collections, as the navigation's Default does,
        /// so switching mode refills its lists and leaves the static sets untouched.
        /// </summary>
        public static ModeloApresentacaoConfiguracao Default = new ModeloApresentacaoConfiguracao
        (
            configuracoesProduto: new ObservableCollection<ModeloApresentacaoConfiguracaoProduto>
            {
                new ModeloApresentacaoConfiguracaoProduto
                (
                    informacao: NovaInformacao("Produto 1", new ModeloApresentacaoInformacaoTanqueProduto(100, 45, "kg", OrientacaoExibicao.Vertical, "#ED7D31", "#A6A6A6", "#FFFFFF", "#548235", "#FF0000"), InformacaoProdutoSimples1),
                    controladores: new ObservableCollection<IModeloApresentacaoInformacaoProduto>
                    {
                        NovaInformacao("Controlador 1", null, InformacaoControlador1P1Simples),
                        NovaInformacao("Controlador 2", null, InformacaoControlador2P1Simples)
                    }
                ),
                new ModeloApresentacaoConfiguracaoProduto
                (
                    informacao: NovaInformacao("Produto 2", new ModeloApresentacaoInformacaoTanqueProduto(100, 25, "kg", OrientacaoExibicao.Vertical, "#ED7D31", "#A6A6A6", "#FFFFFF", "#548235", "#FF0000"), InformacaoProdutoSimples2),
                    controladores: new ObservableCollection<IModeloApresentacaoInformacaoProduto>
                    {
                        NovaInformacao("Controlador 1", null, InformacaoControlador1P2Simples),
                        NovaInformacao("Controlador 2", null, InformacaoControlador2P2Simples)
                    }
                )
            }
        );

        /// <summary>
        /// The collection is kept as given, neither copied nor checked for null, so products the
        /// caller later adds to it or removes from it show in ConfiguracoesProduto.
        /// </summary>
        public ModeloApresentacaoConfiguracao(ObservableCollection<ModeloApresentacaoConfiguracaoProduto> configuracoesProduto)
        {
            ConfiguracoesProduto = configuracoesProduto;
        }

        /// <summary>
        /// This property is get-only, so it always refers to the collection passed to the
        /// constructor; only that collection's contents can change.
        /// </summary>
        public ObservableCollection<ModeloApresentacaoConfiguracaoProduto> ConfiguracoesProduto { get; }

        /// <summary>
        /// A panel holding a copy of the given sample set; a controller's has no tank.
        /// </summary>
        private static ModeloApresentacaoInformacaoProduto NovaInformacao(string nome, ModeloApresentacaoInformacaoTanqueProduto informacaoTanqueProduto, ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> dados)
        {
            // Only the list is new; the figure objects inside it are the same instances as in the
            // static set, so the panel and the set share them. A null tank is passed through
            // unchanged, which is how a controller's panel gets no tank. Every panel gets the same
            // font colour, status colour, border colour and status true.
            return new ModeloApresentacaoInformacaoProduto
            (
                nome: nome,
                corFonte: "#000000",
                status: true,
                corFundoStatus: "#D9D9D9",
                corBordaConteudo: "#F2F2F2",
                informacaoTanqueProduto: informacaoTanqueProduto,
                dados: new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>(dados)
            );
        }
    }
}
