using System;
using Xunit;

namespace FraseForm.Tests
{
    /// <summary>
    /// The rules that the scan and the settings rest on.
    /// </summary>
    public class RegrasTests
    {
        [Fact]
        public void ControladorTempo_ContaSoLiberadoEAtingeAteReiniciar()
        {
            ControladorTempo controlador = new ControladorTempo(100, 300);
            controlador.AtualizarTempo();
            controlador.BloquearContagem();
            controlador.AtualizarTempo();
            Assert.Equal(100, controlador.getTempoDecorrido());

            controlador.LiberarContagem();
            controlador.AtualizarTempo();
            Assert.False(controlador.AtingiuTempo());
            controlador.AtualizarTempo();
            controlador.AtualizarTempo();
            Assert.True(controlador.AtingiuTempo());

            controlador.ReiniciarContagem();
            Assert.False(controlador.AtingiuTempo());
            controlador.AtualizarTempo();
            controlador.AtualizaIntervaloPadrao(100);
            Assert.True(controlador.AtingiuTempo());
        }

        [Fact]
        public void Utils_ConfiguracaoAusenteNomeiaAChave()
        {
            Assert.Equal(100, Utils.GetIntSetting("TaxaVarredura"));
            Exception erro = Assert.Throws<Exception>(() => Utils.GetIntSetting("Inexistente"));
            Assert.Contains("Inexistente", erro.Message);
        }
    }
}
