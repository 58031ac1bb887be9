/*
 * View-model for a navigation screen made of product panels and operation indices, filled with
 * hard-coded display strings. Public static collections hold the preset entries in a simple and an
 * extended form. The static Default instance is built from copies of the simple ones. Each
 * instance exposes a display mode and two visibility flags, whose setters raise PropertyChanged
 * through OnPropertyChanged only when the value really changes. The two collections are fixed when
 * the object is constructed and report their own content changes.
 */
using Side2P.ModeloApresentacao;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Verion.Presentation.View.Components.Application;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P.ModeloApresentacao
{
    /// <summary>
    /// Raises PropertyChanged only for its three settable properties. The two collection properties
    /// have no setter, so only their contents can change after construction.
    /// </summary>
    public class ModeloApresentacaoNavegacao : IModeloApresentacaoConteudoPrincipal, INotifyPropertyChanged
    {
        /// <summary>
        /// Two preset product readings. Each is built from an image resource path, a number already
        /// formatted as text with a comma decimal separator, a unit string and a hex colour string.
        /// None of these values is computed.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoSimples1 = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_teorica.png", "250,00", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "247,09", "kg/ha", "#ED7D31"),
        };

        /// <summary>
        /// Same shape as InformacaoProdutoSimples1 with other figures. Default copies it for its
        /// second product.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoSimples2 = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_teorica.png", "540,00", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "540,22", "kg/ha", "#ED7D31"),
        };

        /// <summary>
        /// The same two entries as InformacaoProdutoSimples1 plus a third entry in percent. That
        /// percentage is a fixed string and is not derived from the two values above it.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoAvancado1 = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_teorica.png", "250,00", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "247,09", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "-1,17", "%", "#ED7D31"),
        };

        /// <summary>
        /// The same two entries as InformacaoProdutoSimples2 plus a fixed percentage entry.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoDadoInformacaoProduto> InformacaoProdutoAvancado2 = new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>
        {
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_teorica.png", "540,00", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/dose_real.png", "540,22", "kg/ha", "#ED7D31"),
            new ModeloApresentacaoDadoInformacaoProduto("/Side2P;component/Imagens/erro_dose.png", "0,04", "%", "#ED7D31"),
        };

        /// <summary>
        /// Three indices. Each has a title ending in a colon and a space, an image path, a light
        /// grey colour and exactly one formatted value with an empty image path.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoIndiceOperacao> IndicesOperacaoSimples = new ObservableCollection<IModeloApresentacaoIndiceOperacao>
        {
            new ModeloApresentacaoIndiceOperacao("Velocidade: ", "#000000", "/Side2P;component/Imagens/media_velocidade.png", "#F2F2F2", new ObservableCollection<IModeloApresentacaoDadoIndiceOperacao>
            {
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "5,26", "km/h", "#ED7D31", "#000000")
            }),
            new ModeloApresentacaoIndiceOperacao("Produção: ", "#000000", "/Side2P;component/Imagens/total_hectares.png", "#F2F2F2", new ObservableCollection<IModeloApresentacaoDadoIndiceOperacao>
            {
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "32,73", "ha", "#ED7D31", "#000000")
            }),
            new ModeloApresentacaoIndiceOperacao("Rendimento: ", "#000000", "/Side2P;component/Imagens/rendimento.png", "#F2F2F2", new ObservableCollection<IModeloApresentacaoDadoIndiceOperacao>
            {
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "6,25", "ha/h", "#ED7D31", "#000000")
            }),
        };

        /// <summary>
        /// The same three titles as IndicesOperacaoSimples, with a second value under Produção and
        /// Rendimento. A fourth Tempos index has an empty outer image path, and each of its three
        /// values carries its own image instead. All of these are new objects, so editing an entry
        /// here does not change the simple list.
        /// </summary>
        public static ObservableCollection<IModeloApresentacaoIndiceOperacao> IndicesOperacaoAvancado = new ObservableCollection<IModeloApresentacaoIndiceOperacao>
        {
            new ModeloApresentacaoIndiceOperacao("Velocidade: ", "#000000", "/Side2P;component/Imagens/media_velocidade.png", "#F2F2F2", new ObservableCollection<IModeloApresentacaoDadoIndiceOperacao>
            {
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "5,26", "km/h", "#ED7D31", "#000000")
            }),
            new ModeloApresentacaoIndiceOperacao("Produção: ", "#000000", "/Side2P;component/Imagens/total_hectares.png", "#F2F2F2", new ObservableCollection<IModeloApresentacaoDadoIndiceOperacao>
            {
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "32,73", "ha", "#ED7D31", "#000000"),
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "4040", "plantas", "#ED7D31", "#000000"),
            }),
            new ModeloApresentacaoIndiceOperacao("Rendimento: ", "#000000", "/Side2P;component/Imagens/rendimento.png", "#F2F2F2", new ObservableCollection<IModeloApresentacaoDadoIndiceOperacao>
            {
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "6,25", "ha/h", "#ED7D31", "#000000"),
                new ModeloApresentacaoDadoIndiceOperacao(string.Empty, "771,97", "plantas/h", "#ED7D31", "#000000"),
            }),
            new ModeloApresentacaoIndiceOperacao("Tempos: ", "#000000", string.Empty, "#F2F2F2", new ObservableCollection<IModeloApresentacaoDadoIndiceOperacao>
            {
                new ModeloApresentacaoDadoIndiceOperacao("/Side2P;component/Imagens/tempo_produtivo.png", "1:02", "h", "#ED7D31", "#000000"),
                new ModeloApresentacaoDadoIndiceOperacao("/Side2P;component/Imagens/tempo_programado.png", "2:24", "h", "#ED7D31", "#000000"),
                new ModeloApresentacaoDadoIndiceOperacao("/Side2P;component/Imagens/tempo_improdutivo.png", "1:48", "h", "#ED7D31", "#000000"),
            }),
        };

        /// <summary>
        /// Static fields are initialised in textual order, so the collections it copies must stay
        /// declared above it. Moved above them, it would read null, and the ObservableCollection
        /// constructor would throw ArgumentNullException. Each new ObservableCollection copies the
        /// element references. Adding or removing items in Default therefore leaves the static
        /// lists unchanged, but the item objects are shared with them. It uses the constructor's
        /// default flags, so both are true and the mode starts as Simples.
        /// </summary>
        public static ModeloApresentacaoNavegacao Default = new ModeloApresentacaoNavegacao
        (
            informacoesProduto: new ObservableCollection<IModeloApresentacaoInformacaoProduto>
            {
                new ModeloApresentacaoInformacaoProduto
                (
                    nome:"Produto 1", 
                    corFonte: "#000000", 
                    status: true, 
                    corFundoStatus: "#D9D9D9", 
                    corBordaConteudo: "#F2F2F2",
                    informacaoTanqueProduto: new ModeloApresentacaoInformacaoTanqueProduto(100, 45, "kg", OrientacaoExibicao.Vertical, "#ED7D31", "#A6A6A6", "#FFFFFF", "#548235", "#FF0000"),
                    dados: new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>(InformacaoProdutoSimples1)
                ),
                new ModeloApresentacaoInformacaoProduto
                (
                    nome:"Produto 2", 
                    corFonte: "#000000", 
                    status: true, 
                    corFundoStatus: "#D9D9D9", 
                    corBordaConteudo: "#F2F2F2",
                    informacaoTanqueProduto: new ModeloApresentacaoInformacaoTanqueProduto(100, 25, "kg", OrientacaoExibicao.Vertical, "#ED7D31", "#A6A6A6", "#FFFFFF", "#548235", "#FF0000"),
                    dados: new ObservableCollection<IModeloApresentacaoDadoInformacaoProduto>(InformacaoProdutoSimples2)
                )
            },
            indicesOperacao: new ObservableCollection<IModeloApresentacaoIndiceOperacao>(IndicesOperacaoSimples)
        );


        /// <summary>
        /// Every instance starts as Simples. The constructor has no parameter to choose the mode.
        /// </summary>
        private ModoExibicao modoExibicao = ModoExibicao.Simples;

        /// <summary>
        /// Both visibility flags are true when omitted.
        /// </summary>
        public ModeloApresentacaoNavegacao
        (
            ObservableCollection<IModeloApresentacaoInformacaoProduto> informacoesProduto,
            ObservableCollection<IModeloApresentacaoIndiceOperacao> indicesOperacao,
            bool barrasLateraisVisiveis = true,
            bool informacoesVisiveis = true
        )
        {
            // Stored by reference with no copy, so the caller's collection and this property are
            // the same object.
            InformacoesProduto = informacoesProduto;
            IndicesOperacao = indicesOperacao;
            // Writing the fields instead of the properties skips the change check and raises no
            // PropertyChanged during construction.
            this.barrasLateraisVisiveis = barrasLateraisVisiveis;
            this.informacoesVisiveis = informacoesVisiveis;
        }

        /// <summary>
        /// Changing the mode only raises PropertyChanged. InformacoesProduto and IndicesOperacao
        /// keep their current contents, so this setter alone does not switch between the simple and
        /// extended presets.
        /// </summary>
        public ModoExibicao ModoExibicao
        {
            get { return modoExibicao; }
            set
            {
                // Assigning the value it already holds does nothing, so bindings are not refreshed
                // without a change.
                if (modoExibicao != value)
                {
                    modoExibicao = value;
                    OnPropertyChanged(nameof(ModoExibicao));
                }
            }
        }

        /// <summary>
        /// The reference is fixed by the constructor. Adding or removing items is reported by the
        /// collection's own CollectionChanged event, not by PropertyChanged.
        /// </summary>
        public ObservableCollection<IModeloApresentacaoInformacaoProduto> InformacoesProduto { get; }
        public ObservableCollection<IModeloApresentacaoIndiceOperacao> IndicesOperacao { get; }

        private bool barrasLateraisVisiveis;
        public bool BarrasLateraisVisiveis
        {
            get
            {
                return barrasLateraisVisiveis;
            }
            set
            {
                // Same pattern as ModoExibicao: the notification fires only when the value
                // actually differs.
                if (barrasLateraisVisiveis != value)
                {
                    barrasLateraisVisiveis = value;
                    OnPropertyChanged(nameof(BarrasLateraisVisiveis));
                }
            }
        }

        private bool informacoesVisiveis;
        public bool InformacoesVisiveis
        {
            get
            {
                return informacoesVisiveis;
            }
            set
            {
                // Same change check as the other setters, so repeated assignments of true or false
                // raise at most one notification.
                if (informacoesVisiveis != value)
                {
                    informacoesVisiveis = value;
                    OnPropertyChanged(nameof(InformacoesVisiveis));
                }
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected so derived classes can raise notifications for their own properties. Callers
        /// pass nameof of the property, so the name stays correct when the property is renamed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call reads the delegate once. Having no subscribers is
            // therefore not an error, and a handler removed between the check and the call cannot
            // cause a NullReferenceException.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
