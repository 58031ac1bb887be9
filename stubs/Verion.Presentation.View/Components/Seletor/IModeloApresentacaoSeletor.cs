// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System.Collections.ObjectModel;
using Verion.Presentation.View.Components;

namespace Verion.Presentation.View.Components.Seletor
{
    /// <summary>
    /// What the selector shows in its main area: one screen's model.
    /// </summary>
    public interface IModeloApresentacaoConteudoPrincipal
    {
    }

    public interface IItemLog
    {
        string Mensagem { get; }
    }

    public class ItemLog : IItemLog
    {
        public ItemLog(string mensagem)
        {
            this.Mensagem = mensagem;
        }

        public string Mensagem { get; }
    }

    /// <summary>
    /// The main screen's model as the selector shows it: status bar, group and screen bars, the
    /// chosen screen and the log.
    /// </summary>
    public interface IModeloApresentacaoSeletor
    {
        IModeloApresentacaoBarraStatus BarraStatus { get; }
        IModeloApresentacaoBarraBotoesInterativos BarraGrupoTelas { get; }
        IModeloApresentacaoBarraBotoesInterativos BarraTelas { get; }
        bool BarrasLateraisVisiveis { get; }
        IModeloApresentacaoConteudoPrincipal ConteudoPrincipal { get; }
        bool TelaLogVisivel { get; }
        ObservableCollection<IItemLog> ItemsTelaLog { get; }
        void ExibirTelaLog();
        void EsconderTelaLog();
        void AdicionarItemTelaLog(IItemLog itemLog);
        void LimparTelaLog();
    }
}
