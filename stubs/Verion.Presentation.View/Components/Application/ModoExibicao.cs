// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
namespace Verion.Presentation.View.Components.Application
{
    public enum ModoExibicao
    {
        Simples,
        Avancado
    }

    public enum OrientacaoExibicao
    {
        Horizontal,
        Vertical
    }
}
