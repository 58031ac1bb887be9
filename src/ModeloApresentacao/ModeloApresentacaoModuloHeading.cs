/*
 * Sets up a fixed menu button for a heading module. It passes the base class a list of display
 * rows, an image resource path, a label, a flag and three hex colour strings, and gives it no
 * context menu.
 */
using System.Collections.ObjectModel;
using Verion.Presentation.View.Components.Application;

namespace Side2P.ModeloApresentacao
{
    public class ModeloApresentacaoModuloHeading : ModeloApresentacaoBotaoInterativoMenu
    {
        /// <summary>
        /// Every value is a literal and there are no parameters, so each instance holds the same
        /// four rows. The first row has only a text label. The other three have an empty label, an
        /// image path and a preformatted angle string. The arguments after the named imagem are
        /// positional. C# accepts this only while every earlier named argument sits in its own
        /// declared position.
        /// </summary>
        public ModeloApresentacaoModuloHeading() 
            : base
            (
                dados : new ObservableCollection<IModeloApresentacaoDadoBotaoInterativoMenu>
                { 
                    new ModeloApresentacaoDadoBotaoInterativoMenu("Inclinação", string.Empty, string.Empty),
                    new ModeloApresentacaoDadoBotaoInterativoMenu(string.Empty, "/Side2P;component/Imagens/inclinacao_horizontal.png", "1,5°"),
                    new ModeloApresentacaoDadoBotaoInterativoMenu(string.Empty, "/Side2P;component/Imagens/inclinacao_vertical.png", "3°"),
                    new ModeloApresentacaoDadoBotaoInterativoMenu(string.Empty, "/Side2P;component/Imagens/inclinacao_transversal.png", "2°"),
                },
                menuContexto: null,
                imagem: "/Side2P;component/Imagens/gps.png",
                "Heading",
                true,
                "#ED7D31", 
                "#65A73A",
                "#ED7D31"
            )
        { }
    }
}
