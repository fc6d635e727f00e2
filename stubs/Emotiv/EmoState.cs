// Stand-in for the headset SDK's state: one state is built from one line of words (see
// README.md). What a line cannot give (contact, signal, battery, affective scores) is fixed.
using System;
using System.Globalization;

namespace Emotiv
{
    public class EmoState
    {
        private const int CANAIS = 16;

        private float segundos;
        private bool piscar, piscarEsquerda, piscarDireita;
        private bool olharEsquerda, olharDireita, olharCima, olharBaixo;
        private EdkDll.EE_ExpressivAlgo_t acaoSuperior = EdkDll.EE_ExpressivAlgo_t.EXP_NEUTRAL;
        private EdkDll.EE_ExpressivAlgo_t acaoInferior = EdkDll.EE_ExpressivAlgo_t.EXP_NEUTRAL;
        private float potenciaSuperior, potenciaInferior;

        internal bool TemGyro;
        internal int GyroX, GyroY;

        /// <summary>
        /// Words are separated by spaces; an empty line is a neutral state. A word it does not know
        /// or a value it cannot read throws FormatException.
        /// </summary>
        internal EmoState(string linha, float segundos)
        {
            this.segundos = segundos;
            // Word names are matched in any case, so Blink and BLINK both set the blink flag;
            // spaces and tabs may repeat.
            foreach (string palavra in linha.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] partes = palavra.Split('=');
                switch (partes[0].ToLowerInvariant())
                {
                    case "blink": piscar = true; break;
                    case "winkleft": piscarEsquerda = true; break;
                    case "winkright": piscarDireita = true; break;
                    case "lookleft": olharEsquerda = true; break;
                    case "lookright": olharDireita = true; break;
                    case "lookup": olharCima = true; break;
                    case "lookdown": olharBaixo = true; break;
                    // Upper-face words overwrite each other, so in eyebrow=0.5 furrow=0.7 the
                    // furrow wins with power 0.7; a bare eyebrow throws, since its own name is
                    // then parsed as the value.
                    case "eyebrow": acaoSuperior = EdkDll.EE_ExpressivAlgo_t.EXP_EYEBROW; potenciaSuperior = Valor(partes); break;
                    case "furrow": acaoSuperior = EdkDll.EE_ExpressivAlgo_t.EXP_FURROW; potenciaSuperior = Valor(partes); break;
                    case "smile": acaoInferior = EdkDll.EE_ExpressivAlgo_t.EXP_SMILE; potenciaInferior = Valor(partes); break;
                    case "clench": acaoInferior = EdkDll.EE_ExpressivAlgo_t.EXP_CLENCH; potenciaInferior = Valor(partes); break;
                    case "gyro":
                        // gyro=1500,0 gives GyroX 1500 and GyroY 0; a bare gyro word splits into
                        // one part and throws.
                        string[] eixos = partes[partes.Length - 1].Split(',');
                        if (eixos.Length != 2)
                        {
                            throw new FormatException(palavra);
                        }
                        GyroX = int.Parse(eixos[0], CultureInfo.InvariantCulture);
                        GyroY = int.Parse(eixos[1], CultureInfo.InvariantCulture);
                        TemGyro = true;
                        break;
                    default: throw new FormatException(palavra);
                }
            }
        }

        private static float Valor(string[] partes)
        {
            return float.Parse(partes[partes.Length - 1], CultureInfo.InvariantCulture);
        }

        public float GetTimeFromStart()
        {
            return segundos;
        }

        public int GetHeadsetOn()
        {
            return 1;
        }

        public int GetNumContactQualityChannels()
        {
            return CANAIS;
        }

        public EdkDll.EE_EEG_ContactQuality_t[] GetContactQualityFromAllChannels()
        {
            EdkDll.EE_EEG_ContactQuality_t[] qualidade = new EdkDll.EE_EEG_ContactQuality_t[CANAIS];
            for (int i = 0; i < CANAIS; i++)
            {
                qualidade[i] = GetContactQuality(i);
            }
            return qualidade;
        }

        public EdkDll.EE_EEG_ContactQuality_t GetContactQuality(int canal)
        {
            return EdkDll.EE_EEG_ContactQuality_t.EEG_CQ_GOOD;
        }

        public EdkDll.EE_SignalStrength_t GetWirelessSignalStatus()
        {
            return EdkDll.EE_SignalStrength_t.GOOD_SIGNAL;
        }

        public void GetBatteryChargeLevel(out int chargeLevel, out int maxChargeLevel)
        {
            chargeLevel = 4;
            maxChargeLevel = 4;
        }

        public bool ExpressivIsBlink()
        {
            return piscar;
        }

        public bool ExpressivIsLeftWink()
        {
            return piscarEsquerda;
        }

        public bool ExpressivIsRightWink()
        {
            return piscarDireita;
        }

        public bool ExpressivIsEyesOpen()
        {
            return !(piscar || piscarEsquerda || piscarDireita);
        }

        public bool ExpressivIsLookingUp()
        {
            return olharCima;
        }

        public bool ExpressivIsLookingDown()
        {
            return olharBaixo;
        }

        public bool ExpressivIsLookingLeft()
        {
            return olharEsquerda;
        }

        public bool ExpressivIsLookingRight()
        {
            return olharDireita;
        }

        /// <summary>
        /// 1 is a closed eyelid, 0 an open one.
        /// </summary>
        public void ExpressivGetEyelidState(ref float leftEye, ref float rightEye)
        {
            leftEye = (piscar || piscarEsquerda) ? 1.0f : 0.0f;
            rightEye = (piscar || piscarDireita) ? 1.0f : 0.0f;
        }

        /// <summary>
        /// -1 is left or down, 1 is right or up, 0 is the centre.
        /// </summary>
        public void ExpressivGetEyeLocation(ref float x, ref float y)
        {
            x = olharEsquerda ? -1.0f : (olharDireita ? 1.0f : 0.0f);
            y = olharBaixo ? -1.0f : (olharCima ? 1.0f : 0.0f);
        }

        public float ExpressivGetEyebrowExtent()
        {
            return acaoSuperior == EdkDll.EE_ExpressivAlgo_t.EXP_EYEBROW ? potenciaSuperior : 0.0f;
        }

        public float ExpressivGetSmileExtent()
        {
            return acaoInferior == EdkDll.EE_ExpressivAlgo_t.EXP_SMILE ? potenciaInferior : 0.0f;
        }

        public float ExpressivGetClenchExtent()
        {
            return acaoInferior == EdkDll.EE_ExpressivAlgo_t.EXP_CLENCH ? potenciaInferior : 0.0f;
        }

        public EdkDll.EE_ExpressivAlgo_t ExpressivGetUpperFaceAction()
        {
            return acaoSuperior;
        }

        public float ExpressivGetUpperFaceActionPower()
        {
            return potenciaSuperior;
        }

        public EdkDll.EE_ExpressivAlgo_t ExpressivGetLowerFaceAction()
        {
            return acaoInferior;
        }

        public float ExpressivGetLowerFaceActionPower()
        {
            return potenciaInferior;
        }

        public bool ExpressivIsActive(EdkDll.EE_ExpressivAlgo_t algo)
        {
            switch (algo)
            {
                case EdkDll.EE_ExpressivAlgo_t.EXP_BLINK: return piscar;
                case EdkDll.EE_ExpressivAlgo_t.EXP_WINK_LEFT: return piscarEsquerda;
                case EdkDll.EE_ExpressivAlgo_t.EXP_WINK_RIGHT: return piscarDireita;
                case EdkDll.EE_ExpressivAlgo_t.EXP_HORIEYE: return olharEsquerda || olharDireita;
                case EdkDll.EE_ExpressivAlgo_t.EXP_NEUTRAL:
                    return !(piscar || piscarEsquerda || piscarDireita || olharEsquerda || olharDireita)
                        && acaoSuperior == algo && acaoInferior == algo;
                // No line can set laugh or either smirk, so those give false here, though the SDK
                // reports them.
                default: return acaoSuperior == algo || acaoInferior == algo;
            }
        }

        public float AffectivGetExcitementLongTermScore()
        {
            return 0.0f;
        }

        public float AffectivGetExcitementShortTermScore()
        {
            return 0.0f;
        }

        public float AffectivGetMeditationScore()
        {
            return 0.0f;
        }

        public float AffectivGetFrustrationScore()
        {
            return 0.0f;
        }

        public float AffectivGetEngagementBoredomScore()
        {
            return 0.0f;
        }

        public bool AffectivIsActive(EdkDll.EE_AffectivAlgo_t algo)
        {
            return false;
        }

        public void AffectivGetExcitementShortTermModelParams(ref double rawScore, ref double minScale, ref double maxScale)
        {
            ParametrosAfetivos(ref rawScore, ref minScale, ref maxScale);
        }

        public void AffectivGetEngagementBoredomModelParams(ref double rawScore, ref double minScale, ref double maxScale)
        {
            ParametrosAfetivos(ref rawScore, ref minScale, ref maxScale);
        }

        public void AffectivGetMeditationModelParams(ref double rawScore, ref double minScale, ref double maxScale)
        {
            ParametrosAfetivos(ref rawScore, ref minScale, ref maxScale);
        }

        public void AffectivGetFrustrationModelParams(ref double rawScore, ref double minScale, ref double maxScale)
        {
            ParametrosAfetivos(ref rawScore, ref minScale, ref maxScale);
        }

        /// <summary>
        /// No affective model runs here: every model has an empty range.
        /// </summary>
        private static void ParametrosAfetivos(ref double rawScore, ref double minScale, ref double maxScale)
        {
            rawScore = 0.0;
            minScale = 0.0;
            maxScale = 0.0;
        }
    }
}
