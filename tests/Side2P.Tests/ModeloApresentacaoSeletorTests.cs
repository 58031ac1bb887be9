/*
 * Tests the main selector by pressing its bar buttons and checking which static Default screen
 * model it shows, which group button is selected, and which buttons each bar holds. A press runs
 * the button's own command with its own parameter. Because the screen models are shared
 * singletons, tests run one at a time. Tests that change shared state, such as the display mode or
 * the navigation side bars, put it back in a finally block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Side2P.ModeloApresentacao;
using Verion.Presentation.View.Components;
using Verion.Presentation.View.Components.Application;
using Verion.Presentation.View.Components.Seletor;
using Xunit;

// The screens' Default models are static and shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Side2P.Tests
{
    public class ModeloApresentacaoSeletorTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts on the opening
        /// screen. The base SynchronizationContext runs Send on the calling thread, so each update
        /// is done before the next assert.
        /// </summary>
        private readonly ModeloApresentacaoSeletor seletor = new ModeloApresentacaoSeletor(new SynchronizationContext());

        /// <summary>
        /// Sends the parameter the button carries to its command, the same pair a bound view would
        /// use.
        /// </summary>
        private static void Pressionar(IModeloApresentacaoBotaoInterativo botao)
        {
            botao.Comando.Execute(botao.ParametroComando);
        }

        private static IEnumerable<string> Titulos(IEnumerable<IModeloApresentacaoBotaoInterativo> botoes)
        {
            return botoes.Select(botao => botao.Titulo);
        }

        /// <summary>
        /// Single throws if no group button, or more than one, has that title, so a wrong or
        /// duplicated title fails here.
        /// </summary>
        private IModeloApresentacaoBotaoInterativoBiFasico Grupo(string titulo)
        {
            return this.seletor.BarraGrupoTelas.BotoesInterativosPrimarios.Single(botao => botao.Titulo == titulo);
        }

        /// <summary>
        /// Compares the titles of all selected group buttons with a one-item list, so it fails when
        /// none is selected and when a second one also is.
        /// </summary>
        private void AssertSomenteSelecionado(string titulo)
        {
            Assert.Equal(new[] { titulo }, Titulos(this.seletor.BarraGrupoTelas.BotoesInterativosPrimarios.Where(botao => botao.Selecionado)));
        }

        [Fact]
        public void AbreNaConfiguracao()
        {
            Assert.Same(ModeloApresentacaoConfiguracao.Default, this.seletor.ConteudoPrincipal);
            this.AssertSomenteSelecionado("Configuração");
            Assert.Equal(new[] { "Abrir Trabalho", "Novo Trabalho", "Sair" }, Titulos(this.seletor.BarraGrupoTelas.BotoesInterativosSecundarios));
            Assert.Equal(new[] { "Modo Avançado" }, Titulos(this.seletor.BarraTelas.BotoesInterativosPrimarios));
            var secundarios = this.seletor.BarraTelas.BotoesInterativosSecundarios;
            // The second secondary button is checked by colour only. "#FF0000" is its off state,
            // which LigadoEDesligadoSeAlternamNoMesmoLugar toggles.
            Assert.Equal(2, secundarios.Count);
            Assert.Equal("Dose Teórica", secundarios[0].Titulo);
            Assert.Equal("#FF0000", secundarios[1].CorFundo);
        }

        [Fact]
        public void OperacaoMostraOModeloDeOperacao()
        {
            Pressionar(this.Grupo("Operação"));

            Assert.Same(ModeloApresentacaoOperacao.Default, this.seletor.ConteudoPrincipal);
            this.AssertSomenteSelecionado("Operação");
            // Leaving configuration removes the job buttons from the group bar, and the screen bar
            // keeps only the mode button.
            Assert.Empty(this.seletor.BarraGrupoTelas.BotoesInterativosSecundarios);
            Assert.Equal(new[] { "Modo Avançado" }, Titulos(this.seletor.BarraTelas.BotoesInterativosPrimarios));
        }

        [Fact]
        public void NavegacaoMostraFerramentasDoMapaEAcompanhaAsBarrasLaterais()
        {
            // Default is captured before the try so that the finally resets the very instance the
            // test changed.
            var navegacao = ModeloApresentacaoNavegacao.Default;
            try
            {
                Pressionar(this.Grupo("Navegação"));

                Assert.Same(navegacao, this.seletor.ConteudoPrincipal);
                // The panels show the same target dose as the operation screen.
                Assert.Equal(
                    ModeloApresentacaoOperacao.Default.InformacoesProdutoOperacao.Select(produto => produto.DoseTeorica.Valor),
                    navegacao.InformacoesProduto.Select(produto => produto.Dados[0].Valor));
                this.AssertSomenteSelecionado("Navegação");
                Assert.Empty(this.seletor.BarraGrupoTelas.BotoesInterativosSecundarios);
                // Split('/').Last() keeps only the file name, so the check does not depend on the
                // image folder. The first button has no image, which gives null, and is identified
                // by its title on the next check.
                Assert.Equal(
                    new[] { null, "limpar_mapa.png", "mover_mapa_frente.png", "mover_mapa_traz.png", "marcar_planta.png" },
                    this.seletor.BarraTelas.BotoesInterativosPrimarios.Select(botao => botao.Imagem?.Split('/').Last()));
                Assert.Equal("Modo Avançado", this.seletor.BarraTelas.BotoesInterativosPrimarios[0].Titulo);

                // While navigation is shown, the selector mirrors the model's
                // BarrasLateraisVisiveis in both directions.
                navegacao.BarrasLateraisVisiveis = false;
                Assert.False(this.seletor.BarrasLateraisVisiveis);
                navegacao.BarrasLateraisVisiveis = true;
                Assert.True(this.seletor.BarrasLateraisVisiveis);

                // Once another screen is shown, the navigation model no longer drives the bars.
                Pressionar(this.Grupo("Operação"));
                navegacao.BarrasLateraisVisiveis = false;
                Assert.True(this.seletor.BarrasLateraisVisiveis);
            }
            finally
            {
                // The model is shared, so leaving the bars hidden would change what later tests
                // see when they open navigation.
                navegacao.BarrasLateraisVisiveis = true;
            }
        }

        [Fact]
        public void ConfiguracaoVoltaDeOutraTela()
        {
            Pressionar(this.Grupo("Navegação"));
            Pressionar(this.Grupo("Configuração"));

            // Coming back restores the configuration job buttons and the single mode button that
            // navigation had replaced with map tools.
            Assert.Same(ModeloApresentacaoConfiguracao.Default, this.seletor.ConteudoPrincipal);
            this.AssertSomenteSelecionado("Configuração");
            Assert.Equal(new[] { "Abrir Trabalho", "Novo Trabalho", "Sair" }, Titulos(this.seletor.BarraGrupoTelas.BotoesInterativosSecundarios));
            Assert.Equal(new[] { "Modo Avançado" }, Titulos(this.seletor.BarraTelas.BotoesInterativosPrimarios));
        }

        /// <summary>
        /// For the given mode, checks that every list the screens expose has the same items as that
        /// mode's static list. For example, with Simples, produtos[0].Informacao.Dados must equal
        /// InformacaoProdutoSimples1. The lists cover both products, each product's two
        /// controllers, the operation summary, the navigation panels and indices, and the mode of
        /// every operation product. Assert.Equal compares the collections item by item, so equal
        /// contents pass even where the instances differ.
        /// </summary>
        private static void AssertListas(ModoExibicao modo)
        {
            var avancado = modo == ModoExibicao.Avancado;
            var produtos = ModeloApresentacaoConfiguracao.Default.ConfiguracoesProduto;
            Assert.Equal(avancado ? ModeloApresentacaoConfiguracao.InformacaoProdutoAvancado1 : ModeloApresentacaoConfiguracao.InformacaoProdutoSimples1, produtos[0].Informacao.Dados);
            Assert.Equal(avancado ? ModeloApresentacaoConfiguracao.InformacaoProdutoAvancado2 : ModeloApresentacaoConfiguracao.InformacaoProdutoSimples2, produtos[1].Informacao.Dados);
            Assert.Equal(avancado ? ModeloApresentacaoConfiguracao.InformacaoControlador1P1Avancado : ModeloApresentacaoConfiguracao.InformacaoControlador1P1Simples, produtos[0].Controladores[0].Dados);
            Assert.Equal(avancado ? ModeloApresentacaoConfiguracao.InformacaoControlador2P1Avancado : ModeloApresentacaoConfiguracao.InformacaoControlador2P1Simples, produtos[0].Controladores[1].Dados);
            Assert.Equal(avancado ? ModeloApresentacaoConfiguracao.InformacaoControlador1P2Avancado : ModeloApresentacaoConfiguracao.InformacaoControlador1P2Simples, produtos[1].Controladores[0].Dados);
            Assert.Equal(avancado ? ModeloApresentacaoConfiguracao.InformacaoControlador2P2Avancado : ModeloApresentacaoConfiguracao.InformacaoControlador2P2Simples, produtos[1].Controladores[1].Dados);
            Assert.Equal(avancado ? ModeloApresentacaoOperacao.ResumoOperacaoAvancado : ModeloApresentacaoOperacao.ResumoOperacaoSimples, ModeloApresentacaoOperacao.Default.ResumoOperacao.Dados);
            var navegacao = ModeloApresentacaoNavegacao.Default;
            Assert.Equal(avancado ? ModeloApresentacaoNavegacao.InformacaoProdutoAvancado1 : ModeloApresentacaoNavegacao.InformacaoProdutoSimples1, navegacao.InformacoesProduto[0].Dados);
            Assert.Equal(avancado ? ModeloApresentacaoNavegacao.InformacaoProdutoAvancado2 : ModeloApresentacaoNavegacao.InformacaoProdutoSimples2, navegacao.InformacoesProduto[1].Dados);
            Assert.Equal(avancado ? ModeloApresentacaoNavegacao.IndicesOperacaoAvancado : ModeloApresentacaoNavegacao.IndicesOperacaoSimples, navegacao.IndicesOperacao);
            Assert.All(ModeloApresentacaoOperacao.Default.InformacoesProdutoOperacao, produto => Assert.Equal(modo, produto.ModoExibicao));
        }

        [Fact]
        public void ModoExibicaoTrocaNosDoisSentidos()
        {
            // On the opening screen, the first primary button of the screen bar is the mode
            // toggle.
            var botaoModo = this.seletor.BarraTelas.BotoesInterativosPrimarios[0];
            try
            {
                // Switched on the opening screen; the operation screen shown next follows it.
                Pressionar(botaoModo);
                Pressionar(this.Grupo("Operação"));
                // One press switches to Avancado. The captured button then offers "Modo Simples"
                // and changes from "#808080" to "#BA5610", even after the operation screen is
                // shown.
                Assert.Equal(ModoExibicao.Avancado, this.seletor.ModoExibicao);
                Assert.Equal("Modo Simples", botaoModo.Titulo);
                Assert.Equal("#BA5610", botaoModo.CorFundo);
                AssertListas(ModoExibicao.Avancado);
            }
            finally
            {
                // The button is pressed again only while the mode is still advanced, because a
                // press in simple mode would switch to advanced. This leaves the shared models in
                // simple mode even when an assert above failed.
                if (this.seletor.ModoExibicao == ModoExibicao.Avancado)
                    Pressionar(botaoModo);
            }

            // The second press brings back the title, the colour and every Simples list.
            Assert.Equal("Modo Avançado", botaoModo.Titulo);
            Assert.Equal("#808080", botaoModo.CorFundo);
            AssertListas(ModoExibicao.Simples);
        }

        [Fact]
        public void LigadoEDesligadoSeAlternamNoMesmoLugar()
        {
            // The collection is indexed again after each press, so the checks hold whether the
            // button at index 1 is changed in place or replaced. Assert.Same shows that index 0
            // keeps the Dose Teórica button throughout.
            var secundarios = this.seletor.BarraTelas.BotoesInterativosSecundarios;
            var doseTeorica = secundarios[0];

            Pressionar(secundarios[1]);
            Assert.Equal(2, secundarios.Count);
            Assert.Same(doseTeorica, secundarios[0]);
            // The colour goes from "#FF0000" to "#588837" on the first press and back to "#FF0000"
            // on the second, with the count staying at 2.
            Assert.Equal("#588837", secundarios[1].CorFundo);

            Pressionar(secundarios[1]);
            Assert.Equal(2, secundarios.Count);
            Assert.Equal("#FF0000", secundarios[1].CorFundo);
        }

        [Fact]
        public void TelaLogMostraGuardaELimpaItens()
        {
            this.seletor.ExibirTelaLog();
            Assert.True(this.seletor.TelaLogVisivel);

            this.seletor.AdicionarItemTelaLog(new ItemLog("Trabalho aberto"));
            // Assert.Single fails unless the log holds exactly one item, and it returns that item
            // for the message check.
            Assert.Equal("Trabalho aberto", Assert.Single(this.seletor.ItemsTelaLog).Mensagem);

            // Clearing empties the log but leaves the panel open.
            this.seletor.LimparTelaLog();
            Assert.Empty(this.seletor.ItemsTelaLog);
            Assert.True(this.seletor.TelaLogVisivel);

            this.seletor.EsconderTelaLog();
            Assert.False(this.seletor.TelaLogVisivel);
        }

        [Fact]
        public void CoresChegamAosBotoesDasDuasBarras()
        {
            // Putting both bars in one array makes each check cover the group buttons and the
            // screen buttons alike.
            var barras = new[] { this.seletor.BarraGrupoTelas, this.seletor.BarraTelas };

            this.seletor.CorFundoBotaoPrimarioSelecionado = "#111111";
            this.seletor.CorFundoBotaoPrimario = "#222222";
            this.seletor.CorFundoBotaoSecundario = "#333333";
            this.seletor.CorFundoBarraStatus = "#444444";

            // Primary buttons take both the normal and the selected colour. Secondary buttons take
            // only the normal secondary colour on the next check.
            Assert.All(barras.SelectMany(barra => barra.BotoesInterativosPrimarios), botao =>
            {
                Assert.Equal("#111111", botao.CorFundoSelecionado);
                Assert.Equal("#222222", botao.CorFundo);
            });
            Assert.All(barras.SelectMany(barra => barra.BotoesInterativosSecundarios), botao => Assert.Equal("#333333", botao.CorFundo));
            Assert.Equal("#444444", this.seletor.BarraStatus.CorFundo);
        }
    }
}
