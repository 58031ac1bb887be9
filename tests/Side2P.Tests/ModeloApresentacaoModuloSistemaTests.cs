/*
 * Checks that the system module's context menu lists Instalação then Informação, and that each
 * item runs the command passed in the same position to the constructor.
 */
using System.Collections.Generic;
using Side2P.ModeloApresentacao;
using Verion.Presentation.View;
using Xunit;

namespace Side2P.Tests
{
    public class ModeloApresentacaoModuloSistemaTests
    {
        [Fact]
        public void ItensDoMenuExecutamOsComandosRecebidos()
        {
            var chamadas = new List<string>();
            var sistema = new ModeloApresentacaoModuloSistema(
                new SynchronizedCommand(parametro => chamadas.Add("instalação")),
                new SynchronizedCommand(parametro => chamadas.Add("informação")));

            var itens = sistema.MenuContexto.Itens;
            Assert.Equal("Instalação", itens[0].Titulo);
            Assert.Equal("Informação", itens[1].Titulo);

            // The items run in reverse menu order, so the expected list of informação then
            // instalação matches only if item 1 holds the second constructor command and item 0
            // the first.
            itens[1].Comando.Execute(null);
            itens[0].Comando.Execute(null);
            Assert.Equal(new[] { "informação", "instalação" }, chamadas);
        }
    }
}
