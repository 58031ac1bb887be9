/*
 * Hosts a navigation presentation model in a user control and lets mouse presses toggle two of its
 * display flags. The model is set through the constructor or the dependency property, and the
 * static change callback copies it into mainGrid's DataContext. The two preview mouse handlers
 * read the model back from the same property, cast it to ModeloApresentacaoNavegacao and invert a
 * boolean on it.
 */
using Side2P.ModeloApresentacao;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P.Apresentacao
{
    public partial class Navegacao : UserControl
    {
        public static readonly DependencyProperty ModeloApresentacaoNavegacaoProperty = DependencyProperty.Register(
             "ModeloApresentacaoNavegacao",
             typeof(IModeloApresentacaoConteudoPrincipal),
             typeof(Navegacao),
             new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnModeloApresentacaoChanged)));

        public Navegacao()
        {
            InitializeComponent();
        }

        public Navegacao(ModeloApresentacaoNavegacao modeloApresentacaoNavegacao)
        {
            InitializeComponent();
            // Set after InitializeComponent because the change callback writes to mainGrid, which
            // that call sets up.
            ModeloApresentacaoNavegacao = modeloApresentacaoNavegacao;
        }

        public IModeloApresentacaoConteudoPrincipal ModeloApresentacaoNavegacao
        {
            get { return (IModeloApresentacaoConteudoPrincipal)GetValue(ModeloApresentacaoNavegacaoProperty); }
            set { SetValue(ModeloApresentacaoNavegacaoProperty, value); }
        }

        private static void OnModeloApresentacaoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {            
            var visao = d as Navegacao;
            if (visao != null && e.OldValue != e.NewValue)
            {
                visao.mainGrid.DataContext = e.NewValue;
            }
        }

        /// <summary>
        /// Requires the property to hold a ModeloApresentacaoNavegacao. Each left-button press
        /// flips BarrasLateraisVisiveis, so two presses restore the starting value.
        /// </summary>
        private void Ceu_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ((ModeloApresentacaoNavegacao)ModeloApresentacaoNavegacao).BarrasLateraisVisiveis = !((ModeloApresentacaoNavegacao)ModeloApresentacaoNavegacao).BarrasLateraisVisiveis;
        }

        /// <summary>
        /// Same toggle for InformacoesVisiveis: false becomes true on the first press and false
        /// again on the second.
        /// </summary>
        private void Mapa_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ((ModeloApresentacaoNavegacao)ModeloApresentacaoNavegacao).InformacoesVisiveis = !((ModeloApresentacaoNavegacao)ModeloApresentacaoNavegacao).InformacoesVisiveis;
        }
    }
}
