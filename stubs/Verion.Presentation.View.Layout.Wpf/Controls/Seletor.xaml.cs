// Stand-in for the maker's framework (Verion.Presentation.View.Layout.Wpf), written from this program's calls.
using System.Windows;
using System.Windows.Controls;
using Verion.Presentation.View.Components.Seletor;

namespace Verion.Presentation.View.Layout.Wpf.Controls
{
    /// <summary>
    /// The main screen: status bar on top, group bar on the left, screen bar on the right, the
    /// chosen screen in the middle and the log below, all read from ModeloApresentacaoSeletor.
    /// </summary>
    public partial class Seletor : UserControl
    {
        public static readonly DependencyProperty ModeloApresentacaoSeletorProperty = DependencyProperty.Register(
            "ModeloApresentacaoSeletor",
            typeof(IModeloApresentacaoSeletor),
            typeof(Seletor));

        /// <summary>
        /// Chooses the template that shows the main content (ConteudoPrincipal).
        /// </summary>
        public static readonly DependencyProperty SeletorTemplateConteudoProperty = DependencyProperty.Register(
            "SeletorTemplateConteudo",
            typeof(DataTemplateSelector),
            typeof(Seletor));

        public Seletor()
        {
            InitializeComponent();
        }

        public IModeloApresentacaoSeletor ModeloApresentacaoSeletor
        {
            get { return (IModeloApresentacaoSeletor)GetValue(ModeloApresentacaoSeletorProperty); }
            set { SetValue(ModeloApresentacaoSeletorProperty, value); }
        }

        public DataTemplateSelector SeletorTemplateConteudo
        {
            get { return (DataTemplateSelector)GetValue(SeletorTemplateConteudoProperty); }
            set { SetValue(SeletorTemplateConteudoProperty, value); }
        }
    }
}
