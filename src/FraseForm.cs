/*
 * Holds one user's profile and interface settings, a helper for reading application config values,
 * and a speech wrapper. Usuario receives nearly every value through one constructor and exposes
 * get/set method pairs; two option arrays can also be read or written one slot at a time. Utils
 * reads appSettings entries: the integer reader rethrows failures with the key name, while the
 * string reader falls back to an empty string. SintetizadorVoz owns one synthesizer sent to the
 * default audio device and rebuilds one shared prompt on each Falar call before speaking it
 * asynchronously.
 */
using System;
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;
using Emotiv;
using System.Timers;
using NHibernate;
using NHibernate.Cfg;
using System.Speech.Synthesis;

namespace FraseForm { 
    /// <summary>
    /// A mutable settings record. No setter checks its input, so any value or array passed in is
    /// stored exactly as given.
    /// </summary>
    public class Usuario
    {
        private int idUsuario, idConfiguracao;
        private string apelidoUsuario, nomeCompleto, nomeTerapeuta;
        private DateTime dtNascimento;
        private bool vocalizarLetra, vocalizarPalavra, fixarMouse;
        /// <summary>
        /// tmpVarredura is the current scan time and tmpVarreduraPadrao its baseline; both start
        /// from the same constructor argument but have separate setters.
        /// </summary>
        private int tmpVarredura, tmpVarreduraPadrao, tamanhoBordaBtn;
        private Color corFundo, corLetra;
        /// <summary>
        /// These arrays are held by reference, so writes through the indexed setters also reach the
        /// array the caller passed in, and the array holder sees writes made elsewhere.
        /// </summary>
        private int[] confEmotiv, confMouse;
        /// <summary>
        /// segAcaoClick is not a constructor parameter, so it stays 0 until setSegAcaoClick is
        /// called.
        /// </summary>
        private int segAcaoClick;
        private float tamanhoLetraBtn, tamanhoLetraTxt;

    public Usuario(int idUsuario, int idConfiguracao, string apelidoUsuario, string nomeCompleto, DateTime dtNascimento, string nomeTerapeuta, 
                       int tmpVarredura, bool vocalizarLetra, bool vocalizarPalavra, int[] confEmotiv, bool fixarMouse, 
                       int[] confMouse, Color corFundo, Color corLetra, float tamanhoLetraBtn, float tamanhoLetraTxt, int tamanhoBordaBtn)
        {
            this.idUsuario = idUsuario;
            this.idConfiguracao = idConfiguracao;
            this.apelidoUsuario = apelidoUsuario;
            this.nomeCompleto = nomeCompleto;
            this.dtNascimento = dtNascimento;
            this.nomeTerapeuta = nomeTerapeuta;
            this.tmpVarredura = tmpVarredura;
            // Seeding both fields from one argument lets later setTmpVarredura calls change the
            // current value while the baseline keeps the starting one; for example 1500 sets both
            // to 1500.
            this.tmpVarreduraPadrao = tmpVarredura;
            this.vocalizarLetra = vocalizarLetra;
            this.vocalizarPalavra = vocalizarPalavra;
            // Only the reference is stored here, not a copy of the array.
            this.confEmotiv = confEmotiv;
            this.fixarMouse = fixarMouse;
            this.confMouse = confMouse;
            this.corFundo = corFundo;
            this.corLetra = corLetra;
            this.tamanhoLetraBtn = tamanhoLetraBtn;
            this.tamanhoLetraTxt = tamanhoLetraTxt;
            this.tamanhoBordaBtn = tamanhoBordaBtn;
    }

        #region Getters and Setters
        public int getIdUsuario()
        {
            return this.idUsuario;
        }

        public void setIdUsuario(int idUsuario)
        {
            this.idUsuario = idUsuario;
        }

        public int getIdConfiguracao()
        {
            return this.idConfiguracao;
        }

        public void setIdConfiguracao(int idConfiguracao)
        {
            this.idConfiguracao = idConfiguracao;
        }

        public string getApelidoUsuario()
        {
            return this.apelidoUsuario;
        }

        public void setApelidoUsuario(string apelidoUsuario)
        {
            this.apelidoUsuario = apelidoUsuario;
        }

        public string getNomeCompleto()
        {
            return this.nomeCompleto;
        }

        public void setNomeCompleto(string nomeCompleto)
        {
            this.nomeCompleto = nomeCompleto;
        }

        public DateTime getDataNascimento()
        {
            return this.dtNascimento;
        }

        public void setDataNascimento(DateTime dtNascimento)
        {
            this.dtNascimento = dtNascimento;
        }

        public int getTmpVarredura()
        {
            return this.tmpVarredura;
        }

        public void setTmpVarredura(int tmpVarredura)
        {
            this.tmpVarredura = tmpVarredura;
        }

        public int getTmpVarreduraPadrao()
        {
            return this.tmpVarreduraPadrao;
        }

        public void setTmpVarreduraPadrao(int tmpVarreduraPadrao)
        {
            this.tmpVarreduraPadrao = tmpVarreduraPadrao;
        }

        public string getNomeTerapeuta()
        {
             return this.nomeTerapeuta;
        }

        public void setNomeTerapeuta(string nomeTerapeuta)
        {
            this.nomeTerapeuta = nomeTerapeuta;
        }

        public bool getVocalizarLetra()
        {
            return this.vocalizarLetra;
        }

        public void setVocalizarLetra(bool vocalizarLetra)
        {
            this.vocalizarLetra = vocalizarLetra;
        }

        public bool getVocalizarPalavra()
        {
             return this.vocalizarPalavra;
        }

        public void setVocalizarPalavra(bool vocalizarPalavra)
        {
            this.vocalizarPalavra = vocalizarPalavra;
        }

        public int[] getConfEmotiv()
        {
            return this.confEmotiv;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException for an index outside the array and
        /// NullReferenceException if a null array was stored.
        /// </summary>
        public int getConfEmotiv(int confEmotivIndex)
        {
            return confEmotiv[confEmotivIndex];            
        }

        public void setConfEmotiv(int[] confEmotiv)
        {
            this.confEmotiv = confEmotiv;
        }

        /// <summary>
        /// Writes into the stored array in place, so getConfEmotiv() and anyone else holding that
        /// array see the new value.
        /// </summary>
        public void setConfEmotiv(int confEmotivIndex, int confEmotivOpt)
        {
            this.confEmotiv[confEmotivIndex] = confEmotivOpt;
        }

        public bool getFixarMouse()
        {
            return this.fixarMouse;
        }

        public void setFixarMouse(bool fixarMouse)
        {
            this.fixarMouse = fixarMouse;
        }

        public int[] getConfMouse()
        {
            return this.confMouse;
        }

        public int getConfMouse(int confMouseIndex)
        {
            return confMouse[confMouseIndex];
        }

        public void setConfMouse(int[] confMouse)
        {
            this.confMouse = confMouse;
        }

        /// <summary>
        /// Same in-place write as setConfEmotiv, with the same index and null rules.
        /// </summary>
        public void setConfMouse(int confMouseIndex, int confMouseOpt)
        {
            this.confMouse[confMouseIndex] = confMouseOpt;
        }

        public float getTamanhoLetraBtn()
        {
            return this.tamanhoLetraBtn;
        }

        public void setTamanhoLetraBtn(float tamanhoLetraBtn)
        {
            this.tamanhoLetraBtn = tamanhoLetraBtn;
        }

        public float getTamanhoLetraTxt()
        {
            return this.tamanhoLetraTxt;
        }

        public void setTamanhoLetraTxt(float tamanhoLetraTxt)
        {
            this.tamanhoLetraTxt = tamanhoLetraTxt;
        }

        public int getTamanhoBordaBtn()
        {
            return this.tamanhoBordaBtn;
        }

        public void setTamanhoBordaBtn(int tamanhoBordaBtn)
        {
            this.tamanhoBordaBtn = tamanhoBordaBtn;
        }

        public void setCorFundo(Color corFundo)
        {
            this.corFundo = corFundo;
        }

        public Color getCorFundo()
        {
            return this.corFundo;
        }

        public void setCorLetra(Color corLetra)
        {
            this.corLetra = corLetra;
        }

        public Color getCorLetra()
        {
            return this.corLetra;
        }

        public void setSegAcaoClick(int segAcaoClick)
        {
            this.segAcaoClick = segAcaoClick;
        }

        public int getSegAcaoClick()
        {
            return this.segAcaoClick;
        }
    }
    #endregion

    #region Utils
    /// <summary>
    /// Marked abstract and has only static members, so it is called through the type and never
    /// instantiated.
    /// </summary>
    public abstract class Utils
    {
        public static Int32 GetIntSetting(String chave)
        {
            try
            {
                // A missing key gives null from AppSettings, so ToString throws. Non-numeric text
                // makes Parse throw. Both go to the catch below. Example: "12" returns 12, while
                // "12a" throws.
                return Int32.Parse(ConfigurationManager.AppSettings[chave].ToString());
            }
            catch (Exception e)
            {
                // The new exception keeps only the original message text plus the key name. It
                // does not carry the original exception type or stack trace.
                throw new Exception(e.Message + " - Valor inválido informado para o parâmetro " + chave);
            }
        }

        public static String GetStringSetting(String chave)
        {
            try
            {
                // A missing key makes ToString on null throw, which is caught below, so callers
                // cannot tell a missing key from one set to an empty value.
                return ConfigurationManager.AppSettings[chave].ToString();
            }
            catch
            {
                return "";
            }
        }
    }
    #endregion

    /// <summary>
    /// Wraps System.Speech so callers speak text with one call and do not build prompts themselves.
    /// </summary>
    public class SintetizadorVoz
    {
        #region Propriedades
        /// <summary>
        /// One builder is reused across calls instead of being created per utterance.
        /// </summary>
        private PromptBuilder _ConstrutorFala;
        private PromptBuilder ConstrutorFala
        {
            get { return _ConstrutorFala; }
            set { _ConstrutorFala = value; }

        }

        private PromptStyle _EstiloFala;
        private PromptStyle EstiloFala
        {
            get { return _EstiloFala; }
            set { _EstiloFala = value; }
        }

        private SpeechSynthesizer _Sintetizador;
        public SpeechSynthesizer Sintetizador
        {
            get { return _Sintetizador; }
            set { _Sintetizador = value; }
        }
        #endregion
        #region Construtor
        /// <summary>
        /// Creates the synthesizer and builder once per instance. Falar depends on both being
        /// non-null.
        /// </summary>
        public SintetizadorVoz()
        {
            Sintetizador = new SpeechSynthesizer();
            ConstrutorFala = new PromptBuilder();
            EstiloFala = new PromptStyle(PromptRate.Slow);
            // Sends speech to the default audio device rather than to a file or stream.
            Sintetizador.SetOutputToDefaultAudioDevice();
        }
        #endregion

        #region Metodos
        public void Falar(string texto)
        {
            // Clearing first stops text from earlier calls from being spoken again, because the
            // builder is shared.
            ConstrutorFala.ClearContent();
            // Wraps the text in a voice chosen by name. StartVoice must be matched by the EndVoice
            // below.
            ConstrutorFala.StartVoice("ScanSoft Raquel_Full_22kHz");
            ConstrutorFala.AppendText(texto);
            ConstrutorFala.EndVoice();
            // Returns without waiting for the speech to finish.
            Sintetizador.SpeakAsync(ConstrutorFala);
        }
        #endregion
    }
}
