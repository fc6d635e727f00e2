// Stand-in for the Windows speech engine, which Mono does not have. It hands each prompt to
// Debian's espeak-ng, found on PATH, whose Brazilian Portuguese voice stands in for the Windows
// voice that StartVoice names.
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;

namespace System.Speech.Synthesis
{
    public enum PromptRate
    {
        Slow
    }

    /// <summary>
    /// A style only applies to the prompts it is added to, and none is added here.
    /// </summary>
    public class PromptStyle
    {
        public PromptStyle(PromptRate rate)
        {
        }
    }

    public class PromptBuilder
    {
        private StringBuilder texto = new StringBuilder();

        public void ClearContent()
        {
            texto.Clear();
        }

        /// <summary>
        /// The named voice is not on this machine; espeak-ng's voice is used instead.
        /// </summary>
        public void StartVoice(string name)
        {
        }

        public void AppendText(string textToAppend)
        {
            texto.Append(textToAppend);
        }

        public void EndVoice()
        {
        }

        internal string Texto()
        {
            return texto.ToString();
        }
    }

    public class SpeechSynthesizer
    {
        /// <summary>
        /// Prompts are spoken one after another, each after the one before has ended.
        /// </summary>
        private Task fila = Task.FromResult(0);

        /// <summary>
        /// espeak-ng plays on the default audio device; with none it says so and speaks nothing.
        /// </summary>
        public void SetOutputToDefaultAudioDevice()
        {
        }

        /// <summary>
        /// Takes the builder's text as it is now and returns at once.
        /// </summary>
        public void SpeakAsync(PromptBuilder promptBuilder)
        {
            string texto = promptBuilder.Texto();
            lock (this)
            {
                fila = fila.ContinueWith(anterior => Falar(texto));
            }
        }

        private static void Falar(string texto)
        {
            try
            {
                ProcessStartInfo inicio = new ProcessStartInfo("espeak-ng", "-v pt-br \"" + texto.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
                inicio.UseShellExecute = false;
                using (Process espeak = Process.Start(inicio))
                {
                    espeak.WaitForExit();
                }
            }
            catch (ComponentModel.Win32Exception ex)
            {
                Console.Error.WriteLine("espeak-ng: " + ex.Message);
            }
        }
    }
}
