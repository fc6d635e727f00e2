/*
 * Tests that headset states sent as text lines drive the main window through its letter groups.
 * Each test makes a new window, connects it to a listening PainelControle, sends lines and checks
 * the buttons and the text box. Enviar returns once a line's handling is logged, so the asserts
 * after it see its effect; gyro moves are read on a timer and need polling. Two tests rewrite
 * confEmotiv before the window is made, to change which cue does what.
 */
using System;
using System.IO;
using Xunit;
using static FraseForm.Tests.Ajuda;

namespace FraseForm.Tests
{
    /// <summary>
    /// Headset cues reach the form through EmoSDK and the engine, from a Control Panel on
    /// 127.0.0.1:3008.
    /// </summary>
    public class CapaceteTests
    {
        private static bool GrupoAberto(frmPrincipal principal)
        {
            // An open group is seen from the first button showing a single character.
            return Botao(principal, 0).Text.Length == 1;
        }

        [Fact]
        public void Capacete_PiscarAbreOGrupoEDepoisEscolheALetra()
        {
            frmPrincipal principal = NovoPrincipal();
            using (PainelControle painel = new PainelControle())
            {
                painel.Conectar(principal);

                painel.Enviar("blink");
                Assert.True(GrupoAberto(principal));
                // The neutral line ends the held blink, so the next blink is a new cue; without it
                // a repeated state does nothing, as the third test shows.
                painel.Enviar("");
                painel.Enviar("blink");
                Assert.Matches("^[A-Z]_$", Texto(principal));

                // A blink with raised eyebrows acts once.
                painel.Enviar("");
                painel.Enviar("blink eyebrow=0.8");
                Assert.True(GrupoAberto(principal));
            }

            Assert.Contains("Usuario: Padrao", File.ReadAllText("expLog.log"));
            Assert.NotEqual(0, new FileInfo("engineLog.log").Length);
            Assert.NotEqual(0, new FileInfo("affLog.log").Length);
        }

        [Fact]
        public void Capacete_VoltaDaCabecaAgePeloSlotDeOlharCima()
        {
            Executar("update configuracao set confEmotiv = '0;0;0;0;0;0;1;0;0;0;0'");
            frmPrincipal principal = NovoPrincipal();
            using (PainelControle painel = new PainelControle())
            {
                painel.Conectar(principal);

                // The gyro is read every 500 ms: a movement to the right, then its return.
                painel.Enviar("gyro=1500,0");
                // Pumps the message loop for 800 ms with no condition, past one 500 ms read, so
                // the move and its return are read apart.
                Esperar(() => false, 800);
                painel.Enviar("gyro=-1500,0");
                Assert.True(Esperar(() => GrupoAberto(principal), 2000));

                // The same movement again picks a letter.
                painel.Enviar("gyro=1500,0");
                Esperar(() => false, 800);
                painel.Enviar("gyro=-1500,0");
                Assert.True(Esperar(() => Texto(principal).Length == 2, 2000));
            }
        }

        [Fact]
        public void Capacete_PrimeiraPistaComAcaoVenceEPistaMantidaAgeUmaVez()
        {
            // Blink inactive, clench selects, eyebrow breaks the line, left wink erases, right
            // wink holds a code that means nothing.
            Executar("update configuracao set confEmotiv = '0;1;3;0;0;0;0;0;0;2;5'");
            frmPrincipal principal = NovoPrincipal();
            using (PainelControle painel = new PainelControle())
            {
                painel.Conectar(principal);

                // Blink is inactive, so the clench in the same line is what opens the group.
                painel.Enviar("blink clench=0.6");
                Assert.True(GrupoAberto(principal));
                // The same state again is a held cue: the group stays open and the text stays the
                // bare underscore.
                painel.Enviar("blink clench=0.6");
                Assert.True(GrupoAberto(principal));
                Assert.Equal("_", Texto(principal));

                painel.Enviar("");
                // The right wink's code binds to nothing, so the group stays open.
                painel.Enviar("winkright");
                Assert.True(GrupoAberto(principal));
                painel.Enviar("");
                painel.Enviar("blink clench=0.6");
                Assert.Matches("^[A-Z]_$", Texto(principal));

                painel.Enviar("");
                painel.Enviar("winkleft");
                Assert.Equal("_", Texto(principal));

                painel.Enviar("");
                painel.Enviar("eyebrow=0.8");
                Assert.Equal("\r\n_", Texto(principal));
            }
        }
    }
}
