/*
 * Counts AMR codec samples passed in one at a time through AddCodec, and CalculateUsage turns the
 * counts into frame numbers and percentages for each codec. Enum values ordered below RateInvalid
 * count as traffic samples. RateSid only sets a flag, and any other value is ignored. Clear resets
 * the counts and the flag between runs.
 */
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    public class AmrCodecUsageCalculator
    {
        /// <summary>
        /// This map holds one count per codec. The total below counts only the traffic samples and
        /// serves as the percentage denominator.
        /// </summary>
        private Dictionary<AmrCodecValue, int> m_codecSampleMap = new Dictionary<AmrCodecValue, int>();
        private int m_numberOfAmrCodecSampels;
        private bool m_sidAdded;

        public void AddCodec(AmrCodecValue codec)
        {
            // This check depends on the enum order: every AmrCodecValue below RateInvalid is
            // treated as a real codec rate.
            if (codec < AmrCodecValue.RateInvalid)
            {
                m_numberOfAmrCodecSampels++;
                if (m_codecSampleMap.ContainsKey(codec))
                {
                    Dictionary<AmrCodecValue, int> temp = m_codecSampleMap;
                    temp[codec] = temp[codec] + 1;
                }
                else
                {
                    m_codecSampleMap.Add(codec, 1);
                }
            }
            else if (codec == AmrCodecValue.RateSid)
            {
                m_sidAdded = true;
            }
        }

        /// <summary>
        /// Clear the internal state of the calculator
        /// </summary>
        public void Clear()
        {
            m_codecSampleMap.Clear();
            m_numberOfAmrCodecSampels = 0;
            m_sidAdded = false;
        }


        /// <summary>
        /// Count is the number of distinct codecs seen, not the number of samples.
        /// </summary>
        public int Count
        {
            get
            {
                return m_codecSampleMap.Count;
            }
        }

        public Dictionary<AmrCodecValue, AmrCodec> CalculateUsage()
        {
            Dictionary<AmrCodecValue, AmrCodec> codecMap = new Dictionary<AmrCodecValue, AmrCodec>();

            Dictionary<AmrCodecValue, int>.KeyCollection keys = m_codecSampleMap.Keys;
            if (keys != null)
            {
                foreach (AmrCodecValue esCodec in keys)
                {
                    // The check on the total keeps the division below away from zero. With no
                    // samples, the keys are empty anyway and the result is an empty dictionary.
                    if (m_numberOfAmrCodecSampels > 0)
                    {
                        AmrCodec codec = new AmrCodec(esCodec);
                        codec.UsageNumberOfFrames = m_codecSampleMap[esCodec];
                        // For example, 3 frames of one codec out of 4 samples give 75.0.
                        codec.UsageInPercent = (100.0 * codec.UsageNumberOfFrames) / m_numberOfAmrCodecSampels;
                        codecMap.Add(esCodec, codec);
                    }
                }
            }
            return codecMap;
        }

        /// <summary>
        /// Answers true if received codec frames so far are all SID frames. 
        /// So there is no trafic frames and therefore no valid codec.
        /// </summary>
        public bool NoValidCodecButSidAdded
        {
            get
            {
                return m_sidAdded && Count == 0;
            }
        }
    }
}
