/*
 * Accumulates elapsed time in fixed steps and reports when a threshold is reached. Each
 * AtualizarTempo adds the clock interval, but only while counting is released; for example, a
 * clock of 100 and a standard interval of 400 reach the limit after four updates.
 */
using System;

namespace FraseForm
{
    public class ControladorTempo
    {
        private int IntervaloRelogio;
        private int IntervaloPadrao;
        private int TempoDecorrido;
        private Boolean ContagemTempoLiberada;

        public ControladorTempo(int intervaloRelogio, int intervaloPadrao)
        {
            IntervaloRelogio = intervaloRelogio;
            IntervaloPadrao = intervaloPadrao;
            TempoDecorrido = 0;
            ContagemTempoLiberada = true;
        }

        public virtual void LiberarContagem()
        {
            ContagemTempoLiberada = true;
        }

        public virtual void BloquearContagem()
        {
            ContagemTempoLiberada = false;
        }
        public virtual Boolean AtingiuTempo()
        {
            return (TempoDecorrido >= IntervaloPadrao);
        }

        public void AtualizarTempo()
        {
            IncrementarTempo();
        }

        protected Boolean PodeIncrementarTempo()
        {
            return (ContagemTempoLiberada);
        }

        /// <summary>
        /// Returns whether time was added; while blocked, the elapsed time stays frozen rather than
        /// being reset.
        /// </summary>
        protected Boolean IncrementarTempo()
        {
            if (PodeIncrementarTempo() == false)
            {
                return false;
            }
            TempoDecorrido = TempoDecorrido + IntervaloRelogio;
            return true;
        }

        public int getTempoDecorrido()
        {
            return TempoDecorrido;
        }

        public Boolean getContagemLiberada()
        {
            return ContagemTempoLiberada;
        }

        /// <summary>
        /// Zeroes the elapsed time without changing whether counting is released.
        /// </summary>
        public void ReiniciarContagem()
        {
            TempoDecorrido = 0;
        }

        /// <summary>
        /// Elapsed time is kept, so an interval lowered below it makes AtingiuTempo true at once.
        /// </summary>
        public void AtualizaIntervaloPadrao(int novoIntervalo)
        {
            IntervaloPadrao = novoIntervalo;
        }

        public int getIntervaloPadrao()
        {
            return IntervaloPadrao;
        }
    }

}
