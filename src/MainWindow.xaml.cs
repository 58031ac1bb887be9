/*
 * Holds the selector presentation model in a property and makes the window its own data context,
 * so XAML bindings reach the model through that property.
 */
using Verion.Presentation.View.Components.Seletor;
using System.Windows;
using System.Windows.Controls;

namespace Side2P
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public IModeloApresentacaoSeletor ModeloApresentacaoSeletor { get; set; }

        /// <summary>
        /// This constructor leaves the model and data context unset.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
        public MainWindow(IModeloApresentacaoSeletor modeloApresentacaoPaginaSeletor)
        {
            this.ModeloApresentacaoSeletor = modeloApresentacaoPaginaSeletor;
            this.DataContext = this;
            InitializeComponent();
        }
    }
}
