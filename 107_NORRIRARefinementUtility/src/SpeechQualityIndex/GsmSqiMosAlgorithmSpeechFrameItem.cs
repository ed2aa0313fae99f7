/*
 * Describes one speech frame for the GSM SQI MOS calculation. The constructor starts it as unsent,
 * error-free and with an unknown codec, and the frame's flags combine into an erasure decision.
 */
using NORRIRA.Services;

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    public class GsmSqiMosAlgorithmSpeechFrameItem
    {
        public GsmSqiMosAlgorithmSpeechFrameItem()
        {
            BlockSent = false;
            BadFrameIndicator = false;
            Facch = false;
            BitErrors = 0;
            SpeechCodec = GsmSpeechCodec.Unknown;
        }

        public bool BlockSent
        {
            get;
            set;
        }

        public bool BadFrameIndicator { get; set; }

        public bool Facch { get; set; }

        public int BitErrors { get; set; }

        public GsmSpeechCodec SpeechCodec { get; set; }

        /// <summary>
        /// A frame can be erased only if its block was sent. A sent FACCH frame is always erased,
        /// and any other sent frame is erased exactly when its bad frame indicator is set.
        /// </summary>
        public bool FrameErasure
        {
            get
            {
                bool erasure = false;

                if (BlockSent)
                {
                    if(Facch)
                    {
                        erasure=true;                        
                    }
                    else
                    {
                        erasure = BadFrameIndicator;
                    }
                }

                return erasure;
            }
        }

    }
}
