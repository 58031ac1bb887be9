/*
 * Presentation model for an operation screen, pairing one operation summary with an observable
 * list of per-product details and raising PropertyChanged when any of its three properties is
 * replaced. A static constructor builds a ready-made Default instance from fixed sample values.
 * Changing ModoExibicao pushes the new mode to every product currently in the list before the
 * change notification is raised.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Verion.Presentation.View;
using Verion.Presentation.View.Components;
using Verion.Presentation.View.Components.Application;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P.ModeloApresentacao
{
    public class ModeloApresentacaoOperacao : IModeloApresentacaoConteudoPrincipal, INotifyPropertyChanged
    {
        #region Resumo Operação Estático
        /// <summary>
        /// Shared static list of three summary entries whose values are fixed display strings with
        /// comma decimals. Any change to it is visible to every reader of the field.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoResumoOperacao> ResumoOperacaoSimples =
            new ObservableCollection<IModeloApresentacaoDadoResumoOperacao> {
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/media_velocidade.png", "5,26", "km/h"),
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/total_hectares.png", "32,73", "ha"),
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/rendimento.png", "2,58", "ha/h")
            };

        /// <summary>
        /// Holds the same first three entries as ResumoOperacaoSimples plus three time entries, six
        /// in all. It is never referenced inside this class.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoResumoOperacao> ResumoOperacaoAvancado =
            new ObservableCollection<IModeloApresentacaoDadoResumoOperacao> {
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/media_velocidade.png", "5,26", "km/h"),
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/total_hectares.png", "32,73", "ha"),
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/rendimento.png", "2,58", "ha/h"),
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/tempo_produtivo.png", "1:02", "h"),
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/tempo_programado.png", "2:24", "h"),
                new ModeloApresentacaoDadoResumoOperacao("/Side2P;component/Imagens/tempo_improdutivo.png", "1:48", "h")
            };
        #endregion
        #region Default
        /// <summary>
        /// Assigned only by the static constructor, but as a public non-readonly field it can be
        /// replaced from outside.
        /// </summary>
        public static ModeloApresentacaoOperacao Default;

        /// <summary>
        /// Static field initializers run before this body in textual order, so
        /// ResumoOperacaoSimples is already populated when it is read below.
        /// </summary>
        static ModeloApresentacaoOperacao()
        {
            // The ObservableCollection(IEnumerable) constructor copies the entries into a new
            // list. Adding or removing items in this summary leaves the static list untouched,
            // although the entry objects themselves are shared with it.
            ModeloApresentacaoResumoOperacao resumoOperacao =
            new ModeloApresentacaoResumoOperacao("#ED7D31", new ObservableCollection<IModeloApresentacaoDadoResumoOperacao>(ResumoOperacaoSimples));
            // Two sample products, each with dose entries, a tank, an interactive button and two
            // section readings. All values are literal display strings.
            ObservableCollection<IModeloApresentacaoInformacaoProdutoOperacao> informacoesProdutoOperacao = new ObservableCollection<IModeloApresentacaoInformacaoProdutoOperacao> { 
                new ModeloApresentacaoInformacaoProdutoOperacao("Produto 1", "#ED7D31", new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_teorica.png", "250,00", "kg/ha", "#ED7D31"), new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "247,09", "kg/ha", "#ED7D31"), new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "-1,17", "%", "#ED7D31"), new ModeloApresentacaoInformacaoTanqueProduto(100, 45, "kg", OrientacaoExibicao.Horizontal, "#ED7D31", "#A6A6A6", "#FFFFFF", "#548235", "#FF0000"), new ModeloApresentacaoBotaoInterativo(null, null, "Taxa Variada", "#FFFFFF", "#C45A11", "#BFBFBF", null, true), new ObservableCollection<IModeloApresentacaoInformacaoSecaoProduto> {
                    new ModeloApresentacaoInformacaoSecaoProduto("253,91", "kg/ha"),
                    new ModeloApresentacaoInformacaoSecaoProduto("240,26", "kg/ha")
                }),
                new ModeloApresentacaoInformacaoProdutoOperacao("Produto 2", "#ED7D31", new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_teorica.png", "540,00", "kg/ha", "#ED7D31"), new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "540,22", "kg/ha", "#ED7D31"), new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "0,04", "%", "#ED7D31"), new ModeloApresentacaoInformacaoTanqueProduto(100, 25, "kg", OrientacaoExibicao.Horizontal, "#ED7D31", "#A6A6A6", "#FFFFFF", "#548235", "#FF0000"), new ModeloApresentacaoBotaoInterativo(null, null, "Dose Teórica 2", "#FFFFFF", "#BE8F00", "#BFBFBF", null, true), new ObservableCollection<IModeloApresentacaoInformacaoSecaoProduto> {
                    new ModeloApresentacaoInformacaoSecaoProduto("538,15", "kg/ha"),
                    new ModeloApresentacaoInformacaoSecaoProduto("542,28", "kg/ha")
                })
            };
            // The summary uses the simple entry list, which matches the instance's initial Simples
            // mode.
            Default = new ModeloApresentacaoOperacao(resumoOperacao, informacoesProdutoOperacao);
        }
        #endregion
        #region Construtores
        /// <summary>
        /// Stores both arguments as given, without null checks or change notifications. A null
        /// product collection makes any later ModoExibicao change throw inside the foreach.
        /// </summary>
        public ModeloApresentacaoOperacao(IModeloApresentacaoResumoOperacao resumoOperacao, ObservableCollection<IModeloApresentacaoInformacaoProdutoOperacao> informacoesProdutoOperacao)
        {
            this.resumoOperacao = resumoOperacao;
            this.informacoesProdutoOperacao = informacoesProdutoOperacao;
        }
        #endregion
        #region Propriedades
        #region ModoExibicao
        /// <summary>
        /// The constructor never pushes this initial value to the products, so each product keeps
        /// its own mode until this property first changes.
        /// </summary>
        private ModoExibicao modoExibicao = ModoExibicao.Simples;

        public ModoExibicao ModoExibicao
        {
            get
            {
                return modoExibicao;
            }
            set
            {
                // Setting the current value again does nothing: no propagation and no event.
                if (modoExibicao != value)
                {
                    modoExibicao = value;
                    // Reads the property after the assignment, so every product receives the new
                    // mode. Products added to the collection afterwards are not updated.
                    foreach (IModeloApresentacaoInformacaoProdutoOperacao informacaoProduto in informacoesProdutoOperacao)
                        informacaoProduto.ModoExibicao = ModoExibicao;

                    // Executar OnPropertyChanged.
                    OnPropertyChanged("ModoExibicao");
                }
            }
        }
        #endregion
        #region ResumoOperacao
        private IModeloApresentacaoResumoOperacao resumoOperacao;

        public IModeloApresentacaoResumoOperacao ResumoOperacao
        {
            get
            {
                return resumoOperacao;
            }
            set
            {
                // For an interface-typed field, != compares references. Assigning the same
                // instance raises no event.
                if (resumoOperacao != value)
                {
                    resumoOperacao = value;

                    // Executar OnPropertyChanged.
                    OnPropertyChanged("ResumoOperacao");
                }
            }
        }
        #endregion
        #region InformacoesProdutoOperacao
        /// <summary>
        /// Replacing this collection does not apply the current ModoExibicao to the new products.
        /// </summary>
        private ObservableCollection<IModeloApresentacaoInformacaoProdutoOperacao> informacoesProdutoOperacao;

        public ObservableCollection<IModeloApresentacaoInformacaoProdutoOperacao> InformacoesProdutoOperacao
        {
            get
            {
                return informacoesProdutoOperacao;
            }
            set
            {
                if (informacoesProdutoOperacao != value)
                {
                    informacoesProdutoOperacao = value;

                    // Executar OnPropertyChanged.
                    OnPropertyChanged("InformacoesProdutoOperacao");
                }
            }
        }
        #endregion
        #endregion
        #region Eventos
        #region PropertyChanged
        /// <summary>
        /// Raised only from OnPropertyChanged. Listeners identify the changed property by the name
        /// passed there.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region OnPropertyChanged
        /// <summary>
        /// The property names are passed as literals, so renaming a property without updating its
        /// string breaks bindings that listen for it. With no subscribers, the null-conditional
        /// call does nothing.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // Disparar o evento.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #endregion
        #endregion
    }
}
