/*
 * Hosts an operation presentation model in a user control, copying each newly set model from the
 * dependency property into mainGrid's DataContext through a static change callback.
 */
using Side2P.ModeloApresentacao;
using System.Windows;
using System.Windows.Controls;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P.Apresentacao
{
    public partial class Operacao : UserControl
    {
        public static readonly DependencyProperty ModeloApresentacaoOperacaoProperty = DependencyProperty.Register(
            "ModeloApresentacaoOperacao",
            typeof(IModeloApresentacaoConteudoPrincipal),
            typeof(Operacao),
            new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnModeloApresentacaoChanged)));

        public Operacao()
        {
            InitializeComponent();
        }

        public Operacao(ModeloApresentacaoOperacao modeloApresentacaoOperacao)
        {
            InitializeComponent();
            // Assigned only after InitializeComponent, since the callback triggered here writes to
            // mainGrid, which is set up during that call.
            ModeloApresentacaoOperacao = modeloApresentacaoOperacao;
        }

        public IModeloApresentacaoConteudoPrincipal ModeloApresentacaoOperacao
        {
            get { return (IModeloApresentacaoConteudoPrincipal)GetValue(ModeloApresentacaoOperacaoProperty); }
            set { SetValue(ModeloApresentacaoOperacaoProperty, value); }
        }

        private static void OnModeloApresentacaoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var visao = d as Operacao;
            // The as-cast ignores any object that is not an Operacao, and the reference comparison
            // skips reassigning the same model.
            if (visao != null && e.OldValue != e.NewValue)
            {
                visao.mainGrid.DataContext = e.NewValue;
            }
        }
    }
}
