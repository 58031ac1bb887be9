// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Verion.Presentation.View.Collections;

namespace Verion.Presentation.View.Components
{
    public interface IModeloApresentacaoBarraBotoesInterativos
    {
        ObservableCollection<IModeloApresentacaoBotaoInterativoBiFasico> BotoesInterativosPrimarios { get; }
        ObservableCollection<IModeloApresentacaoBotaoInterativo> BotoesInterativosSecundarios { get; }
        int QuantidadeMaximaBotoes { get; set; }
        void AdicionarBotoesPrimarios(IEnumerable<IModeloApresentacaoBotaoInterativoBiFasico> botoes);
        void AlterarBotoesPrimarios(IEnumerable<IModeloApresentacaoBotaoInterativoBiFasico> botoes);
        void RemoverBotoesPrimarios();
        void AlterarBotoesSecundarios(IEnumerable<IModeloApresentacaoBotaoInterativo> botoes);
        void RemoverBotoesSecundarios();
    }

    /// <summary>
    /// A bar of two-state primary buttons, of which one at a time is selected, and plain
    /// secondary buttons. Its lists change through the SynchronizationContext it was given.
    /// </summary>
    public class ModeloApresentacaoBarraBotoesInterativos : IModeloApresentacaoBarraBotoesInterativos
    {
        private readonly SynchronizationContext synchronizationContext;

        public ModeloApresentacaoBarraBotoesInterativos(
            SynchronizationContext synchronizationContext,
            SimpleObservableRangeCollection<IModeloApresentacaoBotaoInterativoBiFasico> botoesPrimarios,
            string corTitulo,
            string corBorda,
            string corFundoPrimario,
            string corFundoSecundario,
            SimpleObservableRangeCollection<IModeloApresentacaoBotaoInterativo> botoesSecundarios = null)
        {
            this.synchronizationContext = synchronizationContext;
            this.BotoesInterativosPrimarios = botoesPrimarios;
            this.BotoesInterativosSecundarios = botoesSecundarios ?? new SimpleObservableRangeCollection<IModeloApresentacaoBotaoInterativo>();
            foreach (var botao in botoesPrimarios)
                this.Observar(botao);
        }

        public ObservableCollection<IModeloApresentacaoBotaoInterativoBiFasico> BotoesInterativosPrimarios { get; }

        public ObservableCollection<IModeloApresentacaoBotaoInterativo> BotoesInterativosSecundarios { get; }

        /// <summary>
        /// The most buttons each list takes; the buttons past it are left out.
        /// </summary>
        public int QuantidadeMaximaBotoes { get; set; } = int.MaxValue;

        public void AdicionarBotoesPrimarios(IEnumerable<IModeloApresentacaoBotaoInterativoBiFasico> botoes)
        {
            this.Alterar(this.BotoesInterativosPrimarios, botoes, false);
        }

        public void AlterarBotoesPrimarios(IEnumerable<IModeloApresentacaoBotaoInterativoBiFasico> botoes)
        {
            this.Alterar(this.BotoesInterativosPrimarios, botoes, true);
        }

        public void RemoverBotoesPrimarios()
        {
            this.Alterar(this.BotoesInterativosPrimarios, Enumerable.Empty<IModeloApresentacaoBotaoInterativoBiFasico>(), true);
        }

        public void AlterarBotoesSecundarios(IEnumerable<IModeloApresentacaoBotaoInterativo> botoes)
        {
            this.Alterar(this.BotoesInterativosSecundarios, botoes, true);
        }

        public void RemoverBotoesSecundarios()
        {
            this.Alterar(this.BotoesInterativosSecundarios, Enumerable.Empty<IModeloApresentacaoBotaoInterativo>(), true);
        }

        /// <summary>
        /// Empties the list first where asked, then adds the buttons in the order given, up to
        /// QuantidadeMaximaBotoes. The buttons are read before the list changes, so a copy of the
        /// list itself may be handed in.
        /// </summary>
        private void Alterar<T>(ObservableCollection<T> lista, IEnumerable<T> botoes, bool esvaziar)
            where T : IModeloApresentacaoBotaoInterativo
        {
            var novos = botoes.ToList();
            this.synchronizationContext.Executar(() =>
            {
                if (esvaziar)
                    lista.Clear();
                foreach (var botao in novos.Take(Math.Max(0, this.QuantidadeMaximaBotoes - lista.Count)))
                {
                    this.Observar(botao);
                    lista.Add(botao);
                }
            });
        }

        private void Observar(IModeloApresentacaoBotaoInterativo botao)
        {
            botao.PropertyChanged -= this.Botao_PropertyChanged;
            botao.PropertyChanged += this.Botao_PropertyChanged;
        }

        /// <summary>
        /// A primary button that becomes selected deselects the bar's other primaries.
        /// </summary>
        private void Botao_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IModeloApresentacaoBotaoInterativoBiFasico.Selecionado)
                && sender is IModeloApresentacaoBotaoInterativoBiFasico selecionado
                && selecionado.Selecionado
                && this.BotoesInterativosPrimarios.Contains(selecionado))
            {
                this.synchronizationContext.Executar(() =>
                {
                    foreach (var botao in this.BotoesInterativosPrimarios.Where(botao => botao != selecionado))
                        botao.Selecionado = false;
                });
            }
        }
    }
}
