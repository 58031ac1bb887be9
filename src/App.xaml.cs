/*
 * Creates the main window on startup with a selector presentation model and shows it.
 */
using Side2P.ModeloApresentacao;
using System.Threading;
using System.Windows;
using Verion.Presentation.View.Components.Seletor;

namespace Side2P
{
    /// <summary>
    /// Lógica interna para App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // The model gets the startup thread's synchronization context.
            MainWindow = new MainWindow(new ModeloApresentacaoSeletor(SynchronizationContext.Current));
            MainWindow.Show();
        }
    }
}
