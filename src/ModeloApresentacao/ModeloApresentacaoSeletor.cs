/*
 * Builds the view model for a main window with a status bar, two button bars and one main content
 * area. The constructor creates every button, binding each to its own handler, and then opens the
 * configuration screen. The Exibir* handlers rebuild the bars' button sets and swap
 * ConteudoPrincipal among the shared Default instances of the configuration, operation and
 * navigation models. AlterarModoExibicao refills the data lists of those same Default instances
 * with either the simple or the advanced set. Colour setters push each new colour into the buttons
 * the bars hold at that moment, and the log members feed a separate log panel.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Verion.Presentation.View;
using Verion.Presentation.View.Collections;
using Verion.Presentation.View.Components;
using Verion.Presentation.View.Components.Application;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P.ModeloApresentacao
{
    /// <summary>
    /// Public properties raise PropertyChanged only when the new value differs from the old one.
    /// For the interface-typed bars and content, that check compares references, so assigning the
    /// same object again raises nothing.
    /// </summary>
    public class ModeloApresentacaoSeletor : IModeloApresentacaoSeletor, INotifyPropertyChanged
    {
        #region Constants and Fields
        /// <summary>
        /// Format string for image resource paths, with {0} as the file name. For example,
        /// "sair.png" becomes "/Side2P;component/Imagens/sair.png".
        /// </summary>
        public const string ImagePrefix = "/Side2P;component/Imagens/{0}";

        /// <summary>
        /// Holds three status icons, each built from a green and a red image path. The constructor
        /// hands this collection to the status bar.
        /// </summary>
        private readonly SimpleObservableRangeCollection<IModeloApresentacaoIconeBarraStatus> iconeBarraStatus;

        /// <summary>
        /// Two-state buttons carry both a normal and a selected background and can be marked
        /// Selecionado. The handlers place them as primary buttons in the bars.
        /// </summary>
        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoConfiguracao;

        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoOperacao;

        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoNavegacao;

        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoModoExibicao;

        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoLimparMapa;

        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoMoverMapaFrente;

        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoMoverMapaTraz;

        private readonly IModeloApresentacaoBotaoInterativoBiFasico botaoMarcarPlanta;

        /// <summary>
        /// Single-state buttons have one background. The handlers place them among a bar's
        /// secondary buttons.
        /// </summary>
        private readonly IModeloApresentacaoBotaoInterativo botaoAbrirTrabalho;

        private readonly IModeloApresentacaoBotaoInterativo botaoNovoTrabalho;

        private readonly IModeloApresentacaoBotaoInterativo botaoSair;

        private readonly IModeloApresentacaoBotaoInterativo botaoDoseTeorica;

        /// <summary>
        /// The off and on buttons share one image. Ligado and Desligado keep exactly one of them in
        /// BarraTelas, at the same position.
        /// </summary>
        private readonly IModeloApresentacaoBotaoInterativo botaoDesligado;

        private readonly IModeloApresentacaoBotaoInterativo botaoLigado;

        /// <summary>
        /// Starts in simple mode, so the mode button is created with the title that offers the
        /// advanced mode.
        /// </summary>
        private ModoExibicao modoExibicao = ModoExibicao.Simples;

        private IModeloApresentacaoBarraStatus barraStatus;

        private IModeloApresentacaoBarraBotoesInterativos barraGrupoTelas;

        private IModeloApresentacaoBarraBotoesInterativos barraTelas;

        /// <summary>
        /// Starts true. After that it only changes through its setter, which the navigation model's
        /// change events also drive.
        /// </summary>
        private bool barrasLateraisVisiveis = true;

        private IModeloApresentacaoConteudoPrincipal conteudoPrincipal;

        /// <summary>
        /// These start empty, so the first different colour assigned to each property counts as a
        /// change and gets propagated.
        /// </summary>
        private string corFundoBotaoPrimarioSelecionado = string.Empty;

        private string corFundoBotaoPrimario = string.Empty;

        private string corFundoBotaoSecundario = string.Empty;

        private string corFundoBarraStatus = string.Empty;

        /// <summary>
        /// Both flags start false, so the constructor's later assignment of false raises nothing.
        /// </summary>
        private bool telaLogHabilitada;
        private bool telaLogVisivel;
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// The order of steps matters. Buttons must exist before the bars that list them, and both
        /// bars must exist before ExibirConfiguracao runs at the end. Every button command is a
        /// SynchronizedCommand wrapping one handler of this class.
        /// </summary>
        public ModeloApresentacaoSeletor(SynchronizationContext synchronizationContext)
        {
            this.SynchronizationContext = synchronizationContext;

            // Creates the three icon pairs in a fixed order: down arrow, up arrow, circle.
            this.iconeBarraStatus = new SimpleObservableRangeCollection<IModeloApresentacaoIconeBarraStatus>
                                        {
                                            new ModeloApresentacaoIconeBarraStatus(
                                                string.Format(ImagePrefix, "arrow_down_green.png"),
                                                string.Format(ImagePrefix, "arrow_down_red.png")),
                                            new ModeloApresentacaoIconeBarraStatus(
                                                string.Format(ImagePrefix, "arrow_up_green.png"),
                                                string.Format(ImagePrefix, "arrow_up_red.png")),
                                            new ModeloApresentacaoIconeBarraStatus(
                                                string.Format(ImagePrefix, "circle_green.png"),
                                                string.Format(ImagePrefix, "circle_red.png")), 
                                        };
            // Goes through the property rather than the field, so PropertyChanged is raised even
            // during construction. The constructor has no subscribers at that point.
            this.BarraStatus = new ModeloApresentacaoBarraStatus(
                synchronizationContext,
                this.iconeBarraStatus,
                "Barra de Status",
                "#323232",
                "#ED7D31");
            #region Botão Configuração
            // Configuration, Operação and Navegação share one colour scheme: grey background, with
            // a different background when selected. They are the three primary buttons of
            // BarraGrupoTelas.
            this.botaoConfiguracao = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.ExibirConfiguracao),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "configuracao.png"),
                Titulo = "Configuração",
                CorTitulo = "#000000",
                CorFundo = "#808080",
                CorFundoSelecionado = "#BA5610"
            };
            #endregion
            #region Botão Operação
            this.botaoOperacao = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.ExibirOperacao),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "operacao.png"),
                Titulo = "Operação",
                CorTitulo = "#000000",
                CorFundo = "#808080",
                CorFundoSelecionado = "#BA5610"
            };
            #endregion
            #region Botão Navegação
            this.botaoNavegacao = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.ExibirNavegacao),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "navegacao.png"),
                Titulo = "Navegação",
                CorTitulo = "#000000",
                CorFundo = "#808080",
                CorFundoSelecionado = "#BA5610"
            };
            #endregion
            #region Botão Limpar Mapa
            // The map buttons use the same colour for both normal and selected states.
            // ExibirNavegacao adds them to BarraTelas; the other screens do not.
            this.botaoLimparMapa = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.LimparMapa),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "limpar_mapa.png"),
                Titulo = "Limpar Mapa",
                CorTitulo = "#000000",
                CorFundo = "#FC5607",
                CorFundoSelecionado = "#FC5607"
            };
            #endregion
            #region Botão Mover Mapa Frente
            // Both map-move buttons have the title "Mover Mapa". Only their image and handler tell
            // them apart.
            this.botaoMoverMapaFrente = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.MoverMapaFrente),
                null,
                true)
            {

                Imagem = string.Format(ImagePrefix, "mover_mapa_frente.png"),
                Titulo = "Mover Mapa",
                CorTitulo = "#000000",
                CorFundo = "#FC5607",
                CorFundoSelecionado = "#FC5607"
            };
            #endregion
            #region Botão Mover Mapa Traz
            this.botaoMoverMapaTraz = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.MoverMapaTraz),
                null,
                true)
            {

                Imagem = string.Format(ImagePrefix, "mover_mapa_traz.png"),
                Titulo = "Mover Mapa",
                CorTitulo = "#000000",
                CorFundo = "#FC5607",
                CorFundoSelecionado = "#FC5607"
            };
            #endregion
            #region Botão Marcar Planta
            this.botaoMarcarPlanta = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.MarcarPlanta),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "marcar_planta.png"),
                Titulo = "Marcar Planta",
                CorTitulo = "#000000",
                CorFundo = "#FC5607",
                CorFundoSelecionado = "#FC5607"
            };
            #endregion
            #region Botão Abrir o Trabalho
            // Abrir Trabalho and Novo Trabalho have no image, only a title. They appear with Sair
            // as the group bar's secondary buttons on the configuration screen.
            this.botaoAbrirTrabalho = new ModeloApresentacaoBotaoInterativo(
                new SynchronizedCommand(this.AbrirTrabalho),
                null,
                true)
            {
                Titulo = "Abrir Trabalho",
                CorTitulo = "#000000",
                CorFundo = "#FC5607"
            };
            #endregion
            #region Botão Novo Trabalho
            this.botaoNovoTrabalho = new ModeloApresentacaoBotaoInterativo(
                new SynchronizedCommand(this.NovoTrabalho),
                null,
                true)
            {
                Titulo = "Novo Trabalho",
                CorTitulo = "#000000",
                CorFundo = "#FC5607"
            };
            #endregion
            #region Botão Sair
            this.botaoSair = new ModeloApresentacaoBotaoInterativo(
                new SynchronizedCommand(this.Sair),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "sair.png"),
                Titulo = "Sair",
                CorTitulo = "#000000",
                CorFundo = "#FC5607"
            };
            #endregion
            // Holds the three screen buttons as primaries and starts with no secondaries.
            // ExibirConfiguracao at the end of the constructor adds the work and exit buttons as
            // its secondaries.
            this.BarraGrupoTelas = new ModeloApresentacaoBarraBotoesInterativos(
                synchronizationContext: synchronizationContext,
                botoesPrimarios: new SimpleObservableRangeCollection<IModeloApresentacaoBotaoInterativoBiFasico>
                                    {
                                        this.botaoConfiguracao,
                                        this.botaoOperacao,
                                        this.botaoNavegacao,
                                    },
                corTitulo: "#FFFFFF",
                corBorda: "#FFFFFF",
                corFundoPrimario: "#A3A3A3",
                corFundoSecundario: "#929292")
            {
                QuantidadeMaximaBotoes = 8
            };
            #region Botão Modo Exibição
            // The mode button starts grey with the title "Modo Avançado". AlterarModoExibicao
            // swaps both its title and its background on each press.
            this.botaoModoExibicao = new ModeloApresentacaoBotaoInterativoBiFasico(
                new SynchronizedCommand(this.AlterarModoExibicao),
                null,
                true)
            {
                Titulo = "Modo Avançado",
                CorTitulo = "#000000",
                CorFundo = "#808080",
                CorFundoSelecionado = "#BA5610"
            };
            #endregion
            #region Botão Dose Teórica
            this.botaoDoseTeorica = new ModeloApresentacaoBotaoInterativo(
                new SynchronizedCommand(this.DoseTeorica),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "dose_teorica.png"),
                Titulo = "Dose Teórica",
                CorTitulo = "#000000",
                CorFundo = "#FC5607"
            };
            #endregion
            #region Botão Desligado
            // The off button is the one placed in BarraTelas at start. Its red background and the
            // on button's green background are the only differences between the two.
            this.botaoDesligado = new ModeloApresentacaoBotaoInterativo(
                new SynchronizedCommand(this.Desligado),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "ligado_desligado.png"),
                CorTitulo = "#000000",
                CorFundo = "#FF0000"
            };
            #endregion
            #region Botão Ligado
            this.botaoLigado = new ModeloApresentacaoBotaoInterativo(
                new SynchronizedCommand(this.Ligado),
                null,
                true)
            {
                Imagem = string.Format(ImagePrefix, "ligado_desligado.png"),
                CorTitulo = "#000000",
                CorFundo = "#588837"
            };
            #endregion
            // Starts with the mode button as its only primary. Its secondaries are Dose Teórica
            // and the off button, so the off button sits at index 1.
            this.BarraTelas = new ModeloApresentacaoBarraBotoesInterativos(
                synchronizationContext: synchronizationContext,
                botoesPrimarios: new SimpleObservableRangeCollection<IModeloApresentacaoBotaoInterativoBiFasico>
                                     {
                                         this.botaoModoExibicao
                                     },
                botoesSecundarios: new SimpleObservableRangeCollection<IModeloApresentacaoBotaoInterativo>
                                        {
                                            this.botaoDoseTeorica,
                                            this.botaoDesligado
                                        },
                corTitulo: "#FFFFFF",
                corBorda: "#FFFFFF",
                corFundoPrimario: "#A3A3A3",
                corFundoSecundario: "#929292")
            {
                QuantidadeMaximaBotoes = 8
            };
            // The field is already false, so this assignment raises no notification.
            this.TelaLogHabilitada = false;
            this.ConteudosPrincipais = new ObservableCollection<IModeloApresentacaoConteudoPrincipal>();
            this.ItemsTelaLog = new ObservableCollection<IItemLog>();
            // Passing the configuration button itself takes the branch that installs the work and
            // exit buttons and marks the configuration button selected. The window therefore opens
            // on the configuration screen.
            this.ExibirConfiguracao(this.botaoConfiguracao);
        }

        /// <summary>
        /// Runs the full default constructor first, including the opening configuration screen
        /// built on the default bars, and then replaces the bars and content with the ones given.
        /// The button fields still refer to the default buttons, so later presses act on these
        /// injected bars.
        /// </summary>
        public ModeloApresentacaoSeletor(SynchronizationContext synchronizationContext, IModeloApresentacaoBarraStatus barraStatus, IModeloApresentacaoBarraBotoesInterativos barraGrupoTelas, IModeloApresentacaoBarraBotoesInterativos barraTelas, IModeloApresentacaoConteudoPrincipal conteudoPrincipal) : this(synchronizationContext)
        {
            // The setters store whatever is passed, including null. The colour setters and button
            // handlers then use these objects without a null check.
            this.BarraStatus = barraStatus;
            this.BarraGrupoTelas = barraGrupoTelas;
            this.BarraTelas = barraTelas;
            this.ConteudoPrincipal = conteudoPrincipal;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Stored once from the constructor argument and never reassigned.
        /// </summary>
        public SynchronizationContext SynchronizationContext { get; }
        /// <summary>
        /// Only AlterarModoExibicao changes this, always toggling between Simples and Avancado.
        /// </summary>
        public ModoExibicao ModoExibicao
        {
            get
            {
                return this.modoExibicao;
            }
            set
            {
                if (this.modoExibicao != value)
                {
                    this.modoExibicao = value;
                    this.OnPropertyChanged(nameof(ModoExibicao));
                }
            }
        }
        public IModeloApresentacaoBarraStatus BarraStatus
        {
            get
            {
                return this.barraStatus;
            }
            set
            {
                if (this.barraStatus != value)
                {
                    this.barraStatus = value;
                    this.OnPropertyChanged(nameof(BarraStatus));
                }
            }
        }
        public IModeloApresentacaoBarraBotoesInterativos BarraGrupoTelas
        {
            get
            {
                return this.barraGrupoTelas;
            }
            set
            {
                if (this.barraGrupoTelas != value)
                {
                    this.barraGrupoTelas = value;
                    this.OnPropertyChanged(nameof(BarraGrupoTelas));
                }
            }
        }
        public IModeloApresentacaoBarraBotoesInterativos BarraTelas
        {
            get
            {
                return this.barraTelas;
            }
            set
            {
                if (this.barraTelas != value)
                {
                    this.barraTelas = value;
                    this.OnPropertyChanged(nameof(BarraTelas));
                }
            }
        }
        /// <summary>
        /// Mirrors the navigation model's value through ModeloApresentacaoNavegacao_PropertyChanged
        /// while navigation is the current content.
        /// </summary>
        public bool BarrasLateraisVisiveis
        {
            get
            {
                return this.barrasLateraisVisiveis;
            }
            set
            {
                if (this.barrasLateraisVisiveis != value)
                {
                    this.barrasLateraisVisiveis = value;
                    this.OnPropertyChanged("BarrasLateraisVisiveis");
                }
            }
        }
        /// <summary>
        /// Each Exibir* handler assigns one of the shared Default screen models here.
        /// </summary>
        public IModeloApresentacaoConteudoPrincipal ConteudoPrincipal
        {
            get
            {
                return this.conteudoPrincipal;
            }
            set
            {
                if (this.conteudoPrincipal != value)
                {
                    this.conteudoPrincipal = value;
                    this.OnPropertyChanged(nameof(ConteudoPrincipal));
                }
            }
        }
        /// <summary>
        /// Created empty by the constructor. No method in this class adds to it.
        /// </summary>
        public ObservableCollection<IModeloApresentacaoConteudoPrincipal> ConteudosPrincipais { get; }
        
        /// <summary>
        /// After notifying, copies the colour into every primary button of both bars. The bar
        /// fields must be non-null here. Only the buttons a bar holds at this moment change;
        /// buttons added later keep the colours they already had.
        /// </summary>
        public string CorFundoBotaoPrimarioSelecionado
        {
            get
            {
                return this.corFundoBotaoPrimarioSelecionado;
            }
            set
            {
                if (this.corFundoBotaoPrimarioSelecionado != value)
                {
                    this.corFundoBotaoPrimarioSelecionado = value;
                    this.OnPropertyChanged(nameof(CorFundoBotaoPrimarioSelecionado));

                    // The group bar's primaries are the three screen buttons. The screen bar's
                    // primaries depend on which screen is shown, for example five buttons on
                    // navigation.
                    foreach (var botao in this.barraGrupoTelas.BotoesInterativosPrimarios)
                    {
                        botao.CorFundoSelecionado = this.corFundoBotaoPrimarioSelecionado.ToString();
                    }
                    foreach (var botao in this.barraTelas.BotoesInterativosPrimarios)
                    {
                        botao.CorFundoSelecionado = this.corFundoBotaoPrimarioSelecionado.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Works like CorFundoBotaoPrimarioSelecionado, but sets the normal background of the
        /// primary buttons.
        /// </summary>
        public string CorFundoBotaoPrimario
        {
            get
            {
                return this.corFundoBotaoPrimario;
            }
            set
            {
                if (this.corFundoBotaoPrimario != value)
                {
                    this.corFundoBotaoPrimario = value;
                    this.OnPropertyChanged(nameof(CorFundoBotaoPrimario));

                    foreach (var botao in this.barraGrupoTelas.BotoesInterativosPrimarios)
                    {
                        botao.CorFundo = this.corFundoBotaoPrimario.ToString();
                    }
                    foreach (var botao in this.barraTelas.BotoesInterativosPrimarios)
                    {
                        botao.CorFundo = this.corFundoBotaoPrimario.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Sets the background of the secondary buttons in both bars, such as the work buttons,
        /// Sair, Dose Teórica and whichever of the on/off buttons is present.
        /// </summary>
        public string CorFundoBotaoSecundario
        {
            get
            {
                return this.corFundoBotaoSecundario;
            }
            set
            {
                if (this.corFundoBotaoSecundario != value)
                {
                    this.corFundoBotaoSecundario = value;
                    this.OnPropertyChanged(nameof(CorFundoBotaoSecundario));

                    foreach (var botao in this.barraGrupoTelas.BotoesInterativosSecundarios)
                    {
                        botao.CorFundo = this.corFundoBotaoSecundario.ToString();
                    }
                    foreach (var botao in this.barraTelas.BotoesInterativosSecundarios)
                    {
                        botao.CorFundo = this.corFundoBotaoSecundario.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Also writes the colour to the status bar held at this moment, so barraStatus must be
        /// non-null.
        /// </summary>
        public string CorFundoBarraStatus
        {
            get
            {
                return this.corFundoBarraStatus;
            }
            set
            {
                if (this.corFundoBarraStatus != value)
                {
                    this.corFundoBarraStatus = value;
                    this.OnPropertyChanged(nameof(CorFundoBarraStatus));

                    // Assigns the field directly rather than re-reading the property. The same
                    // colour therefore reaches the status bar that was just notified about.
                    this.barraStatus.CorFundo = this.corFundoBarraStatus;
                }
            }
        }

        /// <summary>
        /// The constructor sets this to false, and no method here changes it again.
        /// </summary>
        public bool TelaLogHabilitada
        {
            get => this.telaLogHabilitada;
            set
            {
                if (this.telaLogHabilitada != value)
                {
                    this.telaLogHabilitada = value;
                    this.OnPropertyChanged(nameof(TelaLogHabilitada));
                }
            }
        }
        /// <summary>
        /// Changed only through ExibirTelaLog and EsconderTelaLog.
        /// </summary>
        public bool TelaLogVisivel
        {
            get => this.telaLogVisivel;
            set
            {
                if (this.telaLogVisivel != value)
                {
                    this.telaLogVisivel = value;
                    this.OnPropertyChanged(nameof(TelaLogVisivel));
                }
            }
        }
        /// <summary>
        /// Filled and emptied through AdicionarItemTelaLog and LimparTelaLog.
        /// </summary>
        public ObservableCollection<IItemLog> ItemsTelaLog { get; }
        #endregion

        #region Public Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Methods
        /// <summary>
        /// Every property setter in this class funnels through here. With no subscribers, the
        /// null-conditional call does nothing.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Shared by the configuration button, and through the constructor. The bar changes only
        /// happen when the parameter is a two-state button. Any other parameter still switches the
        /// content to configuration.
        /// </summary>
        protected void ExibirConfiguracao(object parameter)
        {
            if (parameter is ModeloApresentacaoBotaoInterativoBiFasico botao)
            {
                // Only the configuration button gets the three work and exit buttons as group-bar
                // secondaries. Any other two-state button passed in clears them instead.
                if (botao == this.botaoConfiguracao)
                    this.BarraGrupoTelas.AlterarBotoesSecundarios(new IModeloApresentacaoBotaoInterativo[]
                    {
                        this.botaoAbrirTrabalho,
                        this.botaoNovoTrabalho,
                        this.botaoSair
                    });
                else
                    this.BarraGrupoTelas.RemoverBotoesSecundarios();
                // Clears the screen bar's primaries before adding the mode button, so the result
                // is always the mode button alone. This also drops the map buttons that navigation
                // put there.
                this.BarraTelas.RemoverBotoesPrimarios();
                this.BarraTelas.AdicionarBotoesPrimarios(new IModeloApresentacaoBotaoInterativoBiFasico[]
                {
                    this.botaoModoExibicao,
                });
                // Marks the pressed button selected. This method does not clear the selection of
                // any other button.
                botao.Selecionado = true;
            }

            // Leaving navigation unsubscribes, so later side-bar changes in the navigation model
            // stop reaching BarrasLateraisVisiveis.
            if (this.ConteudoPrincipal is ModeloApresentacaoNavegacao navegacao)
                navegacao.PropertyChanged -= this.ModeloApresentacaoNavegacao_PropertyChanged;

            // Shows the shared configuration instance, so data loaded into it by
            // AlterarModoExibicao is what appears.
            this.ConteudoPrincipal = ModeloApresentacaoConfiguracao.Default;
        }

        /// <summary>
        /// Mirrors ExibirConfiguracao step for step and differs only in the content it shows.
        /// </summary>
        protected void ExibirOperacao(object parameter)
        {
            if (parameter is ModeloApresentacaoBotaoInterativoBiFasico botao)
            {
                // Pressed from the operation button, this comparison fails, so the group bar's
                // secondary buttons are removed.
                if (botao == this.botaoConfiguracao)
                    this.BarraGrupoTelas.AlterarBotoesSecundarios(new IModeloApresentacaoBotaoInterativo[]
                    {
                        this.botaoAbrirTrabalho,
                        this.botaoNovoTrabalho,
                        this.botaoSair
                    });
                else
                    this.BarraGrupoTelas.RemoverBotoesSecundarios();
                this.BarraTelas.RemoverBotoesPrimarios();
                this.BarraTelas.AdicionarBotoesPrimarios(new IModeloApresentacaoBotaoInterativoBiFasico[]
                {
                    this.botaoModoExibicao,
                });
                botao.Selecionado = true;
            }

            // Detaches from navigation for the same reason as in ExibirConfiguracao.
            if (this.ConteudoPrincipal is ModeloApresentacaoNavegacao navegacao)
                navegacao.PropertyChanged -= this.ModeloApresentacaoNavegacao_PropertyChanged;

            // The shared operation instance already carries the current mode, because
            // AlterarModoExibicao sets it on Default directly.
            this.ConteudoPrincipal = ModeloApresentacaoOperacao.Default;
        }

        /// <summary>
        /// Gives navigation the mode button plus the four map buttons. Unlike the other two
        /// screens, it clears the group bar's secondaries whatever button pressed it.
        /// </summary>
        protected void ExibirNavegacao(object parameter)
        {
            if (parameter is ModeloApresentacaoBotaoInterativoBiFasico botao)
            {
                // Navigation shows no work or exit buttons in the group bar.
                this.BarraGrupoTelas.RemoverBotoesSecundarios();
                this.BarraTelas.RemoverBotoesPrimarios();
                // Clears first and then installs five primaries in this order: mode, clear map,
                // move forward, move back, mark plant.
                this.BarraTelas.AlterarBotoesPrimarios(new IModeloApresentacaoBotaoInterativoBiFasico[]
                {
                    this.botaoModoExibicao,
                    this.botaoLimparMapa,
                    this.botaoMoverMapaFrente,
                    this.botaoMoverMapaTraz,
                    this.botaoMarcarPlanta
                });
                botao.Selecionado = true;
            }

            // Subscribes once while navigation is shown: a repeated press first drops the earlier
            // subscription. The other Exibir* handlers remove it, which keeps listening tied to
            // navigation being the current content.
            var navegacao = ModeloApresentacaoNavegacao.Default;
            navegacao.PropertyChanged -= this.ModeloApresentacaoNavegacao_PropertyChanged;
            navegacao.PropertyChanged += this.ModeloApresentacaoNavegacao_PropertyChanged;
            this.ConteudoPrincipal = navegacao;
        }
        /// <summary>
        /// The map, work and dose handlers have empty bodies. Pressing those buttons changes
        /// nothing in this model.
        /// </summary>
        protected void LimparMapa(object parameter)
        { }
        protected void MoverMapaFrente(object parameter)
        { }
        protected void MoverMapaTraz(object parameter)
        { }
        protected void MarcarPlanta(object parameter)
        { }
        /// <summary>
        /// Listens only while navigation is the current content. It copies the navigation model's
        /// side-bar flag into this model's own property, and that property's setter raises a
        /// notification only if the value actually changes.
        /// </summary>
        private void ModeloApresentacaoNavegacao_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is ModeloApresentacaoNavegacao navegacao)
            {
                // nameof yields "BarrasLateraisVisiveis", which must match the property name the
                // navigation model reports in its change events.
                if (e.PropertyName == nameof(this.BarrasLateraisVisiveis))
                    this.BarrasLateraisVisiveis = navegacao.BarrasLateraisVisiveis;
            }
        }
        protected void AbrirTrabalho(object parameter)
        { }
        protected void NovoTrabalho(object parameter)
        { }
        /// <summary>
        /// Ends the process right away with exit code 0 through Environment.Exit, without returning
        /// to the caller.
        /// </summary>
        protected void Sair(object parameter)
        {
            Environment.Exit(0);
        }
        /// <summary>
        /// Toggles between the simple and advanced modes when the mode button is the parameter. Any
        /// other parameter changes nothing.
        /// </summary>
        protected void AlterarModoExibicao(object parameter)
        {
            if (parameter is ModeloApresentacaoBotaoInterativoBiFasico botao)
            {
                // Being a two-state button is not enough; only the mode button itself triggers the
                // toggle.
                if (botao == this.botaoModoExibicao)
                {
                    // Simple to advanced: the button then offers "Modo Simples" on the
                    // selected-style background.
                    if (this.ModoExibicao == ModoExibicao.Simples)
                    {
                        this.ModoExibicao = ModoExibicao.Avancado;

                        this.botaoModoExibicao.Titulo = "Modo Simples";
                        this.botaoModoExibicao.CorFundo = "#BA5610";

                        // Each target collection is cleared and refilled in place rather than
                        // replaced, so anything holding these collection objects sees the new
                        // items. Indices 0 and 1 require at least two product configurations, each
                        // with at least two controllers.
                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Informacao.Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoProdutoAvancado1)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Informacao.Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Informacao.Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoProdutoAvancado2)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Informacao.Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[0].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador1P1Avancado)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[0].Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[1].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador2P1Avancado)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[1].Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[0].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador1P2Avancado)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[0].Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[1].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador2P2Avancado)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[1].Dados.Add(dado);

                        // The operation summary and the navigation lists are refilled the same
                        // way, so every screen shows the new mode even while it is not displayed.
                        ModeloApresentacaoOperacao.Default.ResumoOperacao.Dados.Clear();
                        foreach(var dado in ModeloApresentacaoOperacao.ResumoOperacaoAvancado)
                            ModeloApresentacaoOperacao.Default.ResumoOperacao.Dados.Add(dado);

                        ModeloApresentacaoNavegacao.Default.InformacoesProduto[0].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoNavegacao.InformacaoProdutoAvancado1)
                            ModeloApresentacaoNavegacao.Default.InformacoesProduto[0].Dados.Add(dado);

                        ModeloApresentacaoNavegacao.Default.InformacoesProduto[1].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoNavegacao.InformacaoProdutoAvancado2)
                            ModeloApresentacaoNavegacao.Default.InformacoesProduto[1].Dados.Add(dado);

                        ModeloApresentacaoNavegacao.Default.IndicesOperacao.Clear();
                        foreach(var dado in ModeloApresentacaoNavegacao.IndicesOperacaoAvancado)
                            ModeloApresentacaoNavegacao.Default.IndicesOperacao.Add(dado);
                    }
                    else if (this.ModoExibicao == ModoExibicao.Avancado)
                    {
                        // Advanced to simple: every list above gets reloaded from its simple
                        // counterpart, and the button goes back to the grey "Modo Avançado" look.
                        this.ModoExibicao = ModoExibicao.Simples;

                        this.botaoModoExibicao.Titulo = "Modo Avançado";
                        this.botaoModoExibicao.CorFundo = "#808080";

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Informacao.Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoProdutoSimples1)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Informacao.Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Informacao.Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoProdutoSimples2)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Informacao.Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[0].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador1P1Simples)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[0].Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[1].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador2P1Simples)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[0].Controladores[1].Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[0].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador1P2Simples)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[0].Dados.Add(dado);

                        ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[1].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoConfiguracao.InformacaoControlador2P2Simples)
                            ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto[1].Controladores[1].Dados.Add(dado);

                        ModeloApresentacaoOperacao.Default.ResumoOperacao.Dados.Clear();
                        foreach (var dado in ModeloApresentacaoOperacao.ResumoOperacaoSimples)
                            ModeloApresentacaoOperacao.Default.ResumoOperacao.Dados.Add(dado);

                        ModeloApresentacaoNavegacao.Default.InformacoesProduto[0].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoNavegacao.InformacaoProdutoSimples1)
                            ModeloApresentacaoNavegacao.Default.InformacoesProduto[0].Dados.Add(dado);

                        ModeloApresentacaoNavegacao.Default.InformacoesProduto[1].Dados.Clear();
                        foreach (var dado in ModeloApresentacaoNavegacao.InformacaoProdutoSimples2)
                            ModeloApresentacaoNavegacao.Default.InformacoesProduto[1].Dados.Add(dado);

                        ModeloApresentacaoNavegacao.Default.IndicesOperacao.Clear();
                        foreach (var dado in ModeloApresentacaoNavegacao.IndicesOperacaoSimples)
                            ModeloApresentacaoNavegacao.Default.IndicesOperacao.Add(dado);
                    }

                    // The operation models receive the mode directly: the Default instance, like its
                    // lists above, and the current content. The other screens rely solely on the
                    // lists refilled above.
                    ModeloApresentacaoOperacao.Default.ModoExibicao = this.ModoExibicao;
                    // The content is checked by type, so only the operation screen gets the mode
                    // assigned here. If that is the Default instance, the same value is assigned
                    // again.
                    var operacao = this.ConteudoPrincipal as ModeloApresentacaoOperacao;
                    if (operacao != null)
                        operacao.ModoExibicao = this.ModoExibicao;
                }
            }
        }
        protected void DoseTeorica(object parameter)
        { }
        /// <summary>
        /// The on button's handler swaps it for the off button at the same index. Desligado does
        /// the reverse, so the two alternate in one slot.
        /// </summary>
        protected void Ligado(object parameter)
        {
            // Yields -1 when the on button is not in the bar, for example after another bar was
            // injected. In that case nothing changes.
            var index = this.BarraTelas.BotoesInterativosSecundarios.IndexOf(this.botaoLigado);
            if (index > -1)
            {
                // Copies the secondaries into a list, replaces the one slot and hands the whole
                // list back. With [Dose Teórica, Ligado], index 1 becomes the off button, giving
                // [Dose Teórica, Desligado].
                var botoes = this.BarraTelas.BotoesInterativosSecundarios.ToList();
                botoes.RemoveAt(index);
                botoes.Insert(index, this.botaoDesligado);
                this.BarraTelas.AlterarBotoesSecundarios(botoes);
            }
        }
        /// <summary>
        /// The starting state has the off button at index 1. Pressing it puts the on button in that
        /// slot.
        /// </summary>
        protected void Desligado(object parameter)
        {
            var index = this.BarraTelas.BotoesInterativosSecundarios.IndexOf(this.botaoDesligado);
            if (index > -1)
            {
                var botoes = this.BarraTelas.BotoesInterativosSecundarios.ToList();
                botoes.RemoveAt(index);
                botoes.Insert(index, this.botaoLigado);
                this.BarraTelas.AlterarBotoesSecundarios(botoes);
            }
        }

        /// <summary>
        /// Only sets the visibility flag and does not check TelaLogHabilitada.
        /// </summary>
        public void ExibirTelaLog()
        {
            this.TelaLogVisivel = true;
        }
        public void EsconderTelaLog()
        {
            this.TelaLogVisivel = false;
        }
        /// <summary>
        /// Appends to the end of the log list, in call order, without filtering.
        /// </summary>
        public void AdicionarItemTelaLog(IItemLog itemLog)
        {
            this.ItemsTelaLog.Add(itemLog);
        }
        /// <summary>
        /// Empties the log list without changing TelaLogVisivel.
        /// </summary>
        public void LimparTelaLog()
        {
            this.ItemsTelaLog.Clear();
        }
        #endregion
    }
}
