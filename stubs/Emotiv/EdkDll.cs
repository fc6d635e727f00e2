// Stand-in for the headset SDK's enumerations: only the kinds and values that the program uses.
namespace Emotiv
{
    public class EdkDll
    {
        public enum EE_EEG_ContactQuality_t
        {
            /// <summary>
            /// Cast to int this gives 0; the SDK's good level is its highest value.
            /// </summary>
            EEG_CQ_GOOD
        }

        public enum EE_SignalStrength_t
        {
            GOOD_SIGNAL
        }

        public enum EE_ExpressivAlgo_t
        {
            EXP_NEUTRAL,
            EXP_BLINK,
            EXP_WINK_LEFT,
            EXP_WINK_RIGHT,
            EXP_HORIEYE,
            EXP_EYEBROW,
            EXP_FURROW,
            EXP_SMILE,
            EXP_CLENCH,
            EXP_LAUGH,
            EXP_SMIRK_LEFT,
            EXP_SMIRK_RIGHT
        }

        public enum EE_AffectivAlgo_t
        {
            AFF_EXCITEMENT,
            AFF_ENGAGEMENT_BOREDOM,
            AFF_MEDITATION,
            AFF_FRUSTRATION
        }
    }
}
