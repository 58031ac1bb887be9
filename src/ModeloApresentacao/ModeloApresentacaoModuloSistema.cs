/*
 * Sets up a menu button that has no data rows and instead carries a context menu with two items.
 * Each item is bound to one of the two commands passed to the constructor. The header, the items
 * and the button itself use fixed hex colour strings.
 */
using System.Collections.ObjectModel;
using Verion.Presentation.View;
using Verion.Presentation.View.Components.Application;

namespace Side2P.ModeloApresentacao
{
    public class ModeloApresentacaoModuloSistema : ModeloApresentacaoBotaoInterativoMenu
    {
        /// <summary>
        /// The caller owns both commands, and they must exist before this button is built. They go
        /// to the menu items as given. dados is passed as null here, not as an empty collection, so
        /// code reading it must handle null.
        /// </summary>
        public ModeloApresentacaoModuloSistema(SynchronizedCommand comandoInstalacao, SynchronizedCommand comandoInformacao) 
            : base
            (
                dados : null,
                menuContexto : new ModeloApresentacaoMenuContexto
                (
                    itens : new ObservableCollection<IModeloApresentacaoItemMenu>
                    {
                        new ModeloApresentacaoItemMenu(comandoInstalacao, "Instalação", "#000000", "#A3D743"),
                        new ModeloApresentacaoItemMenu(comandoInformacao, "Informação", "#000000", "#A3D743")
                    },
                    cabecalho : "Sistema",
                    corCabecalho : "#ED7D31",
                    corFundoCabecalho : "#3E592D"
                ),
                imagem: "/Side2P;component/Imagens/sistema.png",
                "Sistema",
                true,
                "#ED7D31",
                "#65A73A",
                "#ED7D31"
            )
        { }
    }
}
