/*
 * Hosts a configuration presentation model in a user control. The model arrives through a
 * constructor argument or the dependency property. Each change of that property is copied by a
 * static callback into mainGrid's DataContext, so the grid's bindings follow whichever model was
 * set last.
 */
using Side2P.ModeloApresentacao;
using System.Windows;
using System.Windows.Controls;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P.Apresentacao
{
    public partial class Configuracao : UserControl
    {
        /// <summary>
        /// Registered with a null default. Any new value, null included, that differs from the old
        /// one becomes mainGrid's DataContext through OnModeloApresentacaoChanged.
        /// </summary>
        public static readonly DependencyProperty ModeloApresentacaoConfiguracaoProperty = DependencyProperty.Register(
            "ModeloApresentacaoConfiguracao",
            typeof(IModeloApresentacaoConteudoPrincipal),
            typeof(Configuracao),
            new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnModeloApresentacaoChanged)));

        public Configuracao()
        {
            InitializeComponent();
        }

        public Configuracao(ModeloApresentacaoConfiguracao modeloApresentacaoConfiguracao)
        {
            InitializeComponent();
            ModeloApresentacaoConfiguracao = modeloApresentacaoConfiguracao;
        }

        public IModeloApresentacaoConteudoPrincipal ModeloApresentacaoConfiguracao
        {
            get { return (IModeloApresentacaoConteudoPrincipal)GetValue(ModeloApresentacaoConfiguracaoProperty); }
            set { SetValue(ModeloApresentacaoConfiguracaoProperty, value); }
        }

        private static void OnModeloApresentacaoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var visao = d as Configuracao;
            // OldValue and NewValue are compared as objects, by reference, so a different model
            // instance always rebinds the grid.
            if (visao != null && e.OldValue != e.NewValue)
            {
                visao.mainGrid.DataContext = e.NewValue;
            }
        }
    }
}
