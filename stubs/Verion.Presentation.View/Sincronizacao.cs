// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System;
using System.Threading;

namespace Verion.Presentation.View
{
    internal static class Sincronizacao
    {
        /// <summary>
        /// Runs the action through the context and waits for it, or directly where there is none.
        /// </summary>
        public static void Executar(this SynchronizationContext synchronizationContext, Action acao)
        {
            if (synchronizationContext == null)
                acao();
            else
                synchronizationContext.Send(_ => acao(), null);
        }
    }
}
