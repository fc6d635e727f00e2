/*
 * Turns headset events into actions on the main form. The constructor subscribes handlers on the
 * engine and prepares a gyro timer, and emoSetFrm must supply the form before events arrive
 * because the instance handlers call into it. Facial expression updates fire at most one
 * configured action per gesture, tracked in lastExpressivState, and gyro ticks fire an action when
 * a head swing reverses. Each option comes from the user's configuration array, and decodificaAcao
 * maps it to a form action. Engine, facial and affective states are also appended to three log
 * files.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Emotiv;

namespace FraseForm
{
    class EmoSDK
    {
        /// <summary>
        /// These writers are shared by all instances and opened in the working directory when the
        /// class is first used; each handler flushes after writing so the files stay current.
        /// </summary>
        private static StreamWriter engineLog = new StreamWriter("engineLog.log");
        private static StreamWriter expLog = new StreamWriter("expLog.log");
        private static StreamWriter affLog = new StreamWriter("affLog.log");
        private Emotiv.EmoEngine engine;
        private Timer tmrGyro;
        private frmPrincipal frmPrincipal;
        private int contadorIteracoes;
        /// <summary>
        /// accX and accY receive the gyro delta on each tick, lastAccX and lastAccY keep the last
        /// reading past the threshold, and movX and movY hold the direction: 1 rising, -1 falling,
        /// 0 just after a reversal.
        /// </summary>
        private int accX;
        private int accY;
        private int lastAccX;
        private int lastAccY;
        private int movX;
        private int movY;
        private int[] arrayOpcoes = new int[12];
        private int tempoEsperaPadrao = 400;
        /// <summary>
        /// Deltas smaller than this in magnitude, on either side of zero, are ignored by the tick
        /// handler.
        /// </summary>
        private int accXMin = 1000;
        private int accYMin = 1000;
        /// <summary>
        /// -1 means no facial cue is held and the next one may fire; 0 to 6 name the cue that
        /// fired, until that cue ends.
        /// </summary>
        private int lastExpressivState;
        private int lastGyroState;

        public EmoSDK()
        {
            // The same engine instance is also used by the static handlers, so all handlers here
            // see one engine.
            engine = EmoEngine.Instance;
            engine.EmoEngineConnected += new EmoEngine.EmoEngineConnectedEventHandler(engine_EmoEngineConnected);
            engine.EmoEngineDisconnected += new EmoEngine.EmoEngineDisconnectedEventHandler(engine_EmoEngineDisconnected);
            engine.UserAdded += new EmoEngine.UserAddedEventHandler(engine_UserAdded);
            engine.UserRemoved += new EmoEngine.UserRemovedEventHandler(engine_UserRemoved);
            engine.EmoStateUpdated += new EmoEngine.EmoStateUpdatedEventHandler(engine_EmoStateUpdated);
            engine.EmoEngineEmoStateUpdated += new EmoEngine.EmoEngineEmoStateUpdatedEventHandler(engine_EmoEngineEmoStateUpdated);
            engine.ExpressivEmoStateUpdated += new EmoEngine.ExpressivEmoStateUpdatedEventHandler(engine_ExpressivEmoStateUpdated);
            engine.AffectivEmoStateUpdated += new EmoEngine.AffectivEmoStateUpdatedEventHandler(engine_AffectivEmoStateUpdated);

            tmrGyro = new System.Windows.Forms.Timer();
            // This is a Windows Forms timer, so ticks run on the UI thread every 500 ms.
            // Connecting starts it and disconnecting stops it.
            tmrGyro.Interval = 500;
            tmrGyro.Tick += new EventHandler(tmrGyro_Tick);
        }

        /// <summary>
        /// On connect, this resets and enables the form's time controller and pumps pending events.
        /// It then clears both edge states so the next cue can fire, re-zeroes the gyro for user 0
        /// and starts reading head movements.
        /// </summary>
        private void engine_EmoEngineConnected(object sender, EmoEngineEventArgs e)
        {
            System.Console.WriteLine("Conexão com sucesso.");
            this.frmPrincipal.getControladorTempo().ReiniciarContagem();
            this.frmPrincipal.getControladorTempo().LiberarContagem();

            emoProcessEvents(1000);

            lastExpressivState = -1;
            lastGyroState = -1;

            engine.HeadsetGyroRezero(0);
            tmrGyro.Enabled = true;

        }

        /// <summary>
        /// Stops reading head movements but leaves the form's time controller as it is.
        /// </summary>
        private void engine_EmoEngineDisconnected(object sender, EmoEngineEventArgs e)
        {
            System.Console.WriteLine("Desconectado com sucesso.");
            tmrGyro.Enabled = false;
        }

        static void engine_UserAdded(object sender, EmoEngineEventArgs e)
        {
            System.Console.WriteLine("Usuario adicionado: ({0})", e.userId);

            Profile profile = EmoEngine.Instance.GetUserProfile(0);
            byte[] profileBytes = profile.GetBytes();

        }

        static void engine_UserRemoved(object sender, EmoEngineEventArgs e)
        {
            System.Console.WriteLine("Usuario removido.");
        }

       

        void engine_EmoStateUpdated(object sender, EmoStateUpdatedEventArgs e)
        {
            // Only user 0 counts; the form's flag is set on the first state update and then left
            // true.
            if (e.userId == 0)
            {
                if (this.frmPrincipal.getFirstEmoState() == false){
                    this.frmPrincipal.setFirstEmoState(true);
                }
            }
        }

        // Event handler for updates to EmoEngine's internal (non-facial) state
        static void engine_EmoEngineEmoStateUpdated(object sender, EmoStateUpdatedEventArgs e)
        {
            EmoState es = e.emoState;
            float secs = es.GetTimeFromStart();

            int headsetOn = es.GetHeadsetOn();
            int numChannels = es.GetNumContactQualityChannels(); // This is the number of channels on the device
           
            // Retrieve Contact Quality from all channels
            EdkDll.EE_EEG_ContactQuality_t[] cqs = es.GetContactQualityFromAllChannels();
            
            // Cross-checks each channel's quality from the bulk array against the single-channel
            // call and throws if any differs.
            for (int i = 0; i < numChannels; i++)
                if (cqs[i] != es.GetContactQuality(i))
                    throw new Exception();

            EdkDll.EE_SignalStrength_t wirelessSignal = es.GetWirelessSignalStatus();

            int batteryLevel = 0;
            int maxBatteryLevel = 0;
            es.GetBatteryChargeLevel(out batteryLevel, out maxBatteryLevel);

                // Writes one comma-separated row per update: time, headset on, signal, battery and
                // its maximum, then one field per channel, each followed by a comma.
                engineLog.Write("{0},{1},{2},{3},{4},", secs, headsetOn, wirelessSignal, batteryLevel, maxBatteryLevel);

                for (int i = 0; i < cqs.Length; i++)
                    engineLog.Write("{0},", cqs[i]);

                engineLog.WriteLine("");
                engineLog.Flush();
        }

        // Event handler for changes to Emotiv Expressiv suite output
        void engine_ExpressivEmoStateUpdated(object sender, EmoStateUpdatedEventArgs e)
        {
            EmoState es = e.emoState;
            float secs = es.GetTimeFromStart();

            // Expressiv Testing
            EdkDll.EE_ExpressivAlgo_t[] expressivAlgos = { EdkDll.EE_ExpressivAlgo_t.EXP_BLINK,
                 EdkDll.EE_ExpressivAlgo_t.EXP_CLENCH, EdkDll.EE_ExpressivAlgo_t.EXP_EYEBROW,
                  EdkDll.EE_ExpressivAlgo_t.EXP_FURROW, EdkDll.EE_ExpressivAlgo_t.EXP_HORIEYE, 
                  EdkDll.EE_ExpressivAlgo_t.EXP_LAUGH, EdkDll.EE_ExpressivAlgo_t.EXP_NEUTRAL, 
                  EdkDll.EE_ExpressivAlgo_t.EXP_SMILE, EdkDll.EE_ExpressivAlgo_t.EXP_SMIRK_LEFT,
                  EdkDll.EE_ExpressivAlgo_t.EXP_SMIRK_RIGHT,  EdkDll.EE_ExpressivAlgo_t.EXP_WINK_LEFT, 
                  EdkDll.EE_ExpressivAlgo_t.EXP_WINK_RIGHT };

            bool[] signature = new bool[expressivAlgos.Length];
            bool isBlink = es.ExpressivIsBlink();
            bool isLeftWink = es.ExpressivIsLeftWink();
            bool isRightWink = es.ExpressivIsRightWink();
            bool isEyesOpen = es.ExpressivIsEyesOpen();
            bool isLookingUp = es.ExpressivIsLookingUp();
            bool isLookingDown = es.ExpressivIsLookingDown();
            bool isLookingLeft = es.ExpressivIsLookingLeft();
            bool isLookingRight = es.ExpressivIsLookingRight();

            float eyelidLeft = 0.0f;
            float eyelidRight = 0.0f;

            float eyelidx = 0.0f;
            float eyelidy = 0.0f;

            // Both calls fill their arguments by reference, so the zeros above are only defaults.
            es.ExpressivGetEyelidState(ref eyelidLeft, ref eyelidRight);
            es.ExpressivGetEyeLocation(ref eyelidx, ref eyelidy);

            float eyebrow = es.ExpressivGetEyebrowExtent();
            float smile = es.ExpressivGetSmileExtent();
            float clench = es.ExpressivGetClenchExtent();

            // upper face expressiv
            EdkDll.EE_ExpressivAlgo_t ufaction = es.ExpressivGetUpperFaceAction();
            float ufacpow = es.ExpressivGetUpperFaceActionPower();

            // lower face expressiv
            EdkDll.EE_ExpressivAlgo_t lfaction = es.ExpressivGetLowerFaceAction();
            float lfacpow = es.ExpressivGetLowerFaceActionPower();

            for (int i = 0; i < expressivAlgos.Length; i++)
                signature[i] = es.ExpressivIsActive(expressivAlgos[i]);

            contadorIteracoes++;
            // Writes the upper and lower face actions and powers together with the value from
            // getApelidoUsuario, then the blink and wink flags, as one line per update.
            expLog.Write("Usuario: {0} - UpperAct: {1} - UpperPower: {2} - LowerAct: {3} - LowerPower: {4}", this.frmPrincipal.getUsuario().getApelidoUsuario(), ufaction, ufacpow, lfaction, lfacpow);
            expLog.Write("Piscar 2 Olhos : {0} - Piscar Esquerda : {1} - Piscar Direita : {2}", isBlink, isLeftWink, isRightWink);
            expLog.WriteLine("");
            expLog.Flush();

            // A new cue fires only while no earlier cue is held, so a blink held across many
            // updates triggers a single action.
            if (lastExpressivState == -1)
            {
                if (isBlink || isLeftWink || isRightWink || eyebrow != 0 || isLookingLeft || isLookingRight || isLookingUp || isLookingDown)
                {

                    // Only the first cue found in this order fires, and the state holds it.
                    if (isBlink)
                    {
                        // executarAcao picks the configured option by its own order, which checks
                        // clench before eyebrow and winks last, so the option used can differ from
                        // the cue matched here; the state is recorded even when no option applies.
                        executarAcao(es);
                        lastExpressivState = 0;
                    }
                    else if (isLeftWink)
                    {
                        executarAcao(es);
                        lastExpressivState = 1;
                    }
                    else if (isRightWink)
                    {
                        executarAcao(es);
                        lastExpressivState = 2;
                    }
                    else if (eyebrow != 0)
                    {
                        executarAcao(es);
                        lastExpressivState = 3;
                    }
                    else if (isLookingLeft || isLookingRight)
                    {
                        // Looking left and looking right share state 4, so either one blocks the
                        // other until both have stopped.
                        executarAcao(es);
                        lastExpressivState = 4;
                    }
                    else if (isLookingUp)
                    {
                        executarAcao(es);
                        lastExpressivState = 5;
                    }
                    else if (isLookingDown)
                    {
                        executarAcao(es);
                        lastExpressivState = 6;
                    }

                }
            }
            // Releases the held cue once it ends: after a left wink sets state 1, the first update
            // with isLeftWink false returns it to -1; state 3 ends only when the eyebrow extent is
            // exactly 0.
            if(isBlink == false && lastExpressivState == 0){
                lastExpressivState = -1;
            }
            else if (isLeftWink == false && lastExpressivState == 1)
            {
                lastExpressivState = -1;
            }
            else if (isRightWink == false && lastExpressivState == 2)
            {
                lastExpressivState = -1;
            }
            else if (eyebrow == 0 && lastExpressivState == 3)
            {
                lastExpressivState = -1;
            }
            else if (isLookingLeft == false && isLookingRight == false && lastExpressivState == 4)
            {
                lastExpressivState = -1;
            }
            else if (isLookingUp == false && lastExpressivState == 5)
            {
                lastExpressivState = -1;
            }
            else if (isLookingDown == false && lastExpressivState == 6)
            {
                lastExpressivState = -1;
            }

        }

        // Event handler for changes to Emotiv Affectiv suite output
        static void engine_AffectivEmoStateUpdated(object sender, EmoStateUpdatedEventArgs e)
        {
            EmoState es = e.emoState;
            float secs = es.GetTimeFromStart();

            // Affectiv Testing
            EdkDll.EE_AffectivAlgo_t[] affectivAlgos = { EdkDll.EE_AffectivAlgo_t.AFF_ENGAGEMENT_BOREDOM, 
                 EdkDll.EE_AffectivAlgo_t.AFF_EXCITEMENT, EdkDll.EE_AffectivAlgo_t.AFF_FRUSTRATION,
                  EdkDll.EE_AffectivAlgo_t.AFF_MEDITATION };

            // One true/false flag per algorithm, in affectivAlgos order, later written to the log.
            bool[] signature = new bool[affectivAlgos.Length];
            float shortTermExcitement = es.AffectivGetExcitementShortTermScore();
            float longTermExcitement = es.AffectivGetExcitementLongTermScore();

            for (int i = 0; i < affectivAlgos.Length; i++)
                signature[i] = es.AffectivIsActive(affectivAlgos[i]);

            float meditation = es.AffectivGetMeditationScore();
            float frustration = es.AffectivGetFrustrationScore();
            float engagementBoredomscore = es.AffectivGetEngagementBoredomScore();

            double rawScore = 0.0;
            double minScale = 0.0;
            double maxScale = 0.0;

            double rawScoreMeditation = 0.0;
            double minScaleMeditation = 0.0;
            double maxScaleMeditation = 0.0;

            double rawScoreFrust = 0.0;
            double minScaleFrust = 0.0;
            double maxScaleFrust = 0.0;

            double rawScoreEngag = 0.0;
            double minScaleEngag = 0.0;
            double maxScaleEngag = 0.0;

            double scaledScore = 0.0;
            double scaledScoreMedit = 0.0;
            double scaledScoreFrust = 0.0;
            double scaledScoreEngag = 0.0;

            // Each of the four scores is clamped into 0 to 1 over the model's range; for example,
            // raw 0.6 with min 0.2 and max 1.0 gives (0.6 - 0.2) / 0.8 = 0.5. When min equals max,
            // the division is skipped and nothing is printed.
            es.AffectivGetExcitementShortTermModelParams(ref rawScore, ref minScale, ref maxScale);
            if (minScale != maxScale)
            {
                if (rawScore < minScale)
                {
                    scaledScore = 0.0;
                }
                else if (rawScore > maxScale)
                {
                    scaledScore = 1.0;
                }
                else
                {
                    scaledScore = (rawScore - minScale) / (maxScale - minScale);
                }
                System.Console.WriteLine("Affectiv Short Excitement: Raw Score {0:f5} Min Scale {1:f5} max Scale {2:f5} Scaled Score {3:f5}\n",
                    rawScore, minScale, maxScale, scaledScore);
            }

            es.AffectivGetEngagementBoredomModelParams(ref rawScoreEngag, ref minScaleEngag, ref maxScaleEngag);
            if (minScaleEngag != maxScaleEngag)
            {
                if (rawScoreEngag < minScaleEngag)
                {
                    scaledScoreEngag = 0.0;
                }
                else if (rawScoreEngag > maxScaleEngag)
                {
                    scaledScoreEngag = 1.0;
                }
                else
                {
                    scaledScoreEngag = (rawScoreEngag - minScaleEngag) / (maxScaleEngag - minScaleEngag);
                }
                System.Console.WriteLine("Affectiv Engagement : Raw Score {0:f5}  Min Scale {1:f5} max Scale {2:f5} Scaled Score {3:f5}\n",
                    rawScoreEngag, minScaleEngag, maxScaleEngag, scaledScoreEngag);
            }

            es.AffectivGetMeditationModelParams(ref rawScoreMeditation, ref minScaleMeditation, ref maxScaleMeditation);
            if (minScaleMeditation != maxScaleMeditation)
            {
                if (rawScoreMeditation < minScaleMeditation)
                {
                    scaledScoreMedit = 0.0;
                }
                else if (rawScoreMeditation > maxScaleMeditation)
                {
                    scaledScoreMedit = 1.0;
                }
                else
                {
                    scaledScoreMedit = (rawScoreMeditation - minScaleMeditation) / (maxScaleMeditation - minScaleMeditation);
                }
                System.Console.WriteLine("Affectiv Meditation : Raw Score {0:f5} Min Scale {1:f5} max Scale {2:f5} Scaled Score {3:f5}\n",
                    rawScoreMeditation, minScaleMeditation, maxScaleMeditation, scaledScoreMedit);
            }

            es.AffectivGetFrustrationModelParams(ref rawScoreFrust, ref minScaleFrust, ref maxScaleFrust);
            if (maxScaleFrust != minScaleFrust)
            {
                if (rawScoreFrust < minScaleFrust)
                {
                    scaledScoreFrust = 0.0;
                }
                else if (rawScoreFrust > maxScaleFrust)
                {
                    scaledScoreFrust = 1.0;
                }
                else
                {
                    scaledScoreFrust = (rawScoreFrust - minScaleFrust) / (maxScaleFrust - minScaleFrust);
                }
                System.Console.WriteLine("Affectiv Frustation : Raw Score {0:f5} Min Scale {1:f5} max Scale {2:f5} Scaled Score {3:f5}\n",
                    rawScoreFrust, minScaleFrust, maxScaleFrust, scaledScoreFrust);
            }

                // The log holds the unscaled scores and the active flags; the scaled scores above
                // are only printed to the console.
                affLog.Write("{0},{1},{2},{3},{4},{5},", secs, shortTermExcitement, longTermExcitement, meditation, frustration, engagementBoredomscore);

                for (int i = 0; i < affectivAlgos.Length; i++)
                    affLog.Write("{0},", signature[i]);

                affLog.WriteLine("");
                affLog.Flush();
        }

        private void tmrGyro_Tick(Object sender, EventArgs e)
        {
            // Reads the delta for user 0 into accX and accY by reference.
            engine.HeadsetGetGyroDelta(0, ref accX, ref accY);

            // X takes precedence: the Y branch runs only when the X delta is inside the dead zone,
            // so with accX 1200 and accY 1500 only X is handled.
            if (accX <= accXMin * -1 || accX >= accXMin)
            {
                if (accX > lastAccX)
                {
                    // A rise after a fall is a return from left to right, which only resets movX
                    // and fires nothing.
                    if (movX < 0)
                    {
                        lastAccX = accX;
                        movX = 0;
                        Console.WriteLine("Voltou Esq - Dir");
                    }
                    else
                    {
                        lastAccX = accX;
                        movX = 1;
                    }
                }
                else if (accX < lastAccX)
                {
                    // A fall after a rise is a swing back from right to left and fires option 6,
                    // the same slot executarAcao uses for looking up. For example, readings 1200
                    // then 1100, starting with movX 0, first set movX to 1 and then fire.
                    if (movX > 0)
                    {
                        lastAccX = accX;
                        movX = 0;
                        Console.WriteLine("Voltou Dir - Esq");
                        decodificaAcao(this.frmPrincipal.getUsuario().getConfEmotiv()[6]);
                    }
                    else
                    {
                        lastAccX = accX;
                        movX = -1;
                    }
                }
            }
            else if (accY <= accYMin * -1 || accY >= accYMin)
            {
                if (accY > lastAccY)
                {
                    // On Y, a rise after a fall fires option 7, while the opposite reversal below
                    // only resets movY.
                    if (movY < 0)
                    {
                        lastAccY = accY;
                        movY = 0;
                        Console.WriteLine("Voltou Baixo - Cima");
                        decodificaAcao(this.frmPrincipal.getUsuario().getConfEmotiv()[7]);
                    }
                    else
                    {
                        lastAccY = accY;
                        movY = 1;
                    }
                }
                else if (accY < lastAccY)
                {
                    if (movY > 0)
                    {
                        lastAccY = accY;
                        movY = 0;
                        Console.WriteLine("Voltou Cima - Baixo");
                    }
                    else
                    {
                        lastAccY = accY;
                        movY = -1;
                    }
                }
            }
        }
   
        /// <summary>
        /// Returns false instead of throwing when the engine reports an error, and writes the error
        /// code and message to standard error.
        /// </summary>
        public bool emoConnect()
        {
            try
            {
                engine.Connect();

                return true;
            }
            catch (EmoEngineException ex)
            {
                System.Console.Error.WriteLine(ex.ErrorCode + " - " + ex.Message);

                return false;
            }
        }
   
        /// <summary>
        /// Follows the same contract as the local emoConnect, but connects to a remote engine at
        /// the given address and port.
        /// </summary>
        public bool emoConnect(string IP, ushort Port)
        {
            try
            {
                // Connect to Emo Composer
                engine.RemoteConnect(IP, Port);
                return true;
            }
            catch (EmoEngineException ex)
            {
                System.Console.Error.WriteLine(ex.ErrorCode + " - " + ex.Message);
                return false;
            }
        }
    
        /// <summary>
        /// Returns false instead of throwing when the engine reports an error.
        /// </summary>
        public bool emoDisconnect()
        {
            try
            {
                engine.Disconnect();
                return true;
            }
            catch (EmoEngineException ex)
            {
                System.Console.Error.WriteLine(ex.ErrorCode + " - " + ex.Message);
                return false;
            }
        }
   
        public void emoProcessEvents(int maxMilliseconds)
        {
            engine.ProcessEvents(maxMilliseconds);
          
        }
    
        /// <summary>
        /// Must be called before any event or tick reaches the instance handlers, since they read
        /// the form and its user.
        /// </summary>
        public void emoSetFrm(frmPrincipal frmPrincipal){
            this.frmPrincipal = frmPrincipal;
        }

       
        /// <summary>
        /// Checks the current state in a fixed order and runs the first cue whose configured option
        /// is nonzero, so a zero option passes on to the next cue. Slots 3 and 4 fire on any
        /// nonzero upper or lower face action power, and slot 8 is not read here.
        /// </summary>
        public void executarAcao(EmoState es)
        {
            int[] arrayOpcoes = this.frmPrincipal.getUsuario().getConfEmotiv();

            if (es.ExpressivIsBlink() && arrayOpcoes[0] != 0)
            {
                decodificaAcao(arrayOpcoes[0]);
            }
            else if (es.ExpressivGetClenchExtent() != 0 && arrayOpcoes[1] != 0)
            {
                decodificaAcao(arrayOpcoes[1]);
            }
            else if (es.ExpressivGetEyebrowExtent() != 0 && arrayOpcoes[2] != 0)
            {
                decodificaAcao(arrayOpcoes[2]);
            }
            else if (es.ExpressivGetUpperFaceActionPower() != 0 && arrayOpcoes[3] != 0)
            {
                decodificaAcao(arrayOpcoes[3]);
            }
            else if (es.ExpressivGetLowerFaceActionPower() != 0 && arrayOpcoes[4] != 0)
            {
                decodificaAcao(arrayOpcoes[4]);
            }
            else if ((es.ExpressivIsLookingRight() || es.ExpressivIsLookingLeft()) && arrayOpcoes[5] != 0)
            {
                decodificaAcao(arrayOpcoes[5]);
            }
            else if (es.ExpressivIsLookingUp() && arrayOpcoes[6] != 0)
            {
                decodificaAcao(arrayOpcoes[6]);
            }
            else if (es.ExpressivIsLookingDown() && arrayOpcoes[7] != 0)
            {
                decodificaAcao(arrayOpcoes[7]);
            }
            else if (es.ExpressivIsLeftWink() && arrayOpcoes[9] != 0)
            {
                decodificaAcao(arrayOpcoes[9]);
                Console.WriteLine("P-E-");
            }
            else if (es.ExpressivIsRightWink() && arrayOpcoes[10] != 0)
            {
                decodificaAcao(arrayOpcoes[10]);
                Console.WriteLine("P-D-");
            }

        }

        /// <summary>
        /// Options 1, 2 and 3 call select, delete and line break on the form; any other value,
        /// including 0, does nothing.
        /// </summary>
        private void decodificaAcao(int opcao)
        {
            switch (opcao)
            {
                case 1:
                    this.frmPrincipal.acaoSelecionar();
                    break;
                case 2:
                    this.frmPrincipal.acaoApagar();

                    break;
                case 3:
                    this.frmPrincipal.acaoQuebraLinha();
                    break;
                default:

                    break;
            }
        }
    }
}
