/*
 * Sets up a fixed menu button for an RTK module with two display rows, an image resource path, a
 * label, a flag and three hex colour strings, and no context menu.
 */
using System.Collections.ObjectModel;
using Verion.Presentation.View.Components.Application;

namespace Side2P.ModeloApresentacao
{
    public class ModeloApresentacaoModuloRtk : ModeloApresentacaoBotaoInterativoMenu
    {
        /// <summary>
        /// The first row pairs a label with an image and an empty value. The second pairs a label
        /// with a fixed value string and no image. Nothing is read from live data.
        /// </summary>
        public ModeloApresentacaoModuloRtk() 
            : base
            (
                dados : new ObservableCollection<IModeloApresentacaoDadoBotaoInterativoMenu>
                {
                    new ModeloApresentacaoDadoBotaoInterativoMenu("Sinal", "/Side2P;component/Imagens/sinal_rtk.png", string.Empty),
                    new ModeloApresentacaoDadoBotaoInterativoMenu("Banda", string.Empty, "7,9 dB")
                },
                menuContexto: null,
                imagem: "/Side2P;component/Imagens/rtk.png",
                "RTK",
                true,
                "#ED7D31", 
                "#65A73A",
                "#ED7D31"
            )
        { }
    }
}
