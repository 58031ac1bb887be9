/*
 * Chooses a view template from the runtime type of a presentation model, so each kind of
 * main-content model is shown with its own template.
 */
using System.Windows;
using System.Windows.Controls;
using Side2P.ModeloApresentacao;

namespace Side2P.Apresentacao
{
    public class ModeloApresentacaoDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Nenhum { get; set; }
        public DataTemplate Configuracao { get; set; }
        public DataTemplate Operacao { get; set; }
        public DataTemplate Navegacao { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Type checks run in order. Null or any unlisted type falls through to Nenhum, which
            // is itself null unless it was set.
            if (item is ModeloApresentacaoConfiguracao)
                return this.Configuracao;
            if (item is ModeloApresentacaoOperacao)
                return this.Operacao;
            else if (item is ModeloApresentacaoNavegacao)
                return this.Navegacao;

            return this.Nenhum;
        }
    }
}
