// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System.Collections.Generic;
using System.Threading;

namespace Verion.Presentation.View.Components
{
    public interface IModeloApresentacaoIconeBarraStatus
    {
        string ImagemAtiva { get; }
        string ImagemInativa { get; }
    }

    /// <summary>
    /// A status icon, given as the image of its active state and that of its inactive state.
    /// </summary>
    public class ModeloApresentacaoIconeBarraStatus : IModeloApresentacaoIconeBarraStatus
    {
        public ModeloApresentacaoIconeBarraStatus(string imagemAtiva, string imagemInativa)
        {
            this.ImagemAtiva = imagemAtiva;
            this.ImagemInativa = imagemInativa;
        }

        public string ImagemAtiva { get; }

        public string ImagemInativa { get; }
    }

    public interface IModeloApresentacaoBarraStatus
    {
        string Titulo { get; }
        string CorTitulo { get; }
        string CorFundo { get; set; }
    }

    /// <summary>
    /// The status bar: a title on a background colour. Its changes are announced through the
    /// SynchronizationContext it was given (directly where it is null).
    /// </summary>
    public class ModeloApresentacaoBarraStatus : ModeloApresentacaoNotificavel, IModeloApresentacaoBarraStatus
    {
        private readonly SynchronizationContext synchronizationContext;
        private string corFundo;

        public ModeloApresentacaoBarraStatus(SynchronizationContext synchronizationContext, IEnumerable<IModeloApresentacaoIconeBarraStatus> icones, string titulo, string corFundo, string corTitulo)
        {
            this.synchronizationContext = synchronizationContext;
            this.Titulo = titulo;
            this.corFundo = corFundo;
            this.CorTitulo = corTitulo;
        }

        public string Titulo { get; }

        public string CorTitulo { get; }

        public string CorFundo
        {
            get => this.corFundo;
            set => this.Definir(ref this.corFundo, value);
        }

        protected override void OnPropertyChanged(string propriedade)
        {
            this.synchronizationContext.Executar(() => base.OnPropertyChanged(propriedade));
        }
    }
}
