using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// This class calculates the AMR speech type from the WCDMA DTX TFCI (DTX uplink signal).     
    /// </summary>
    public partial class WcdmaDtxTfciToSpeechType
    {
        private List<WcdmaDtxTfciToSpeechTypeTransportChannel> m_transportChannels;
        private HashSet<int> m_allowedCtfcSet;
        private Dictionary<int, int> m_ctfc2TfciMap;
        private Dictionary<int, AmrCodecValue> m_tfci2SpeechTypeMap;

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            m_transportChannels.Clear();
            m_allowedCtfcSet.Clear();
            m_ctfc2TfciMap.Clear();
            m_tfci2SpeechTypeMap.Clear();
            SpeechPossible = false;
        }

        /// <summary>
        /// Adds a WCDMA DTX transport channel.
        /// </summary>
        /// <param name="dchTransportChannel">WCDMA DTX transport channel.</param>
        public void AddDchTransportChannel(WcdmaDtxTfciToSpeechTypeTransportChannel dchTransportChannel)
        {
            m_transportChannels.Add(dchTransportChannel);
        }

        /// <summary>
        /// Adds a an DTX TFCI that maps to the specifed CTFC.
        /// </summary>
        /// <param name="tfci">the DTX TFCI.</param>
        /// <param name="ctfc">the CTFC.</param>
        public void AddAllowedCtfc(int tfci, int ctfc)
        {
            //NORRIRA 8.2.x
            //Note that this set does not contain the maximum possible (TFC values), ie. sum of (MaxTFI * P) for dch/c = 9785
            m_ctfc2TfciMap[ctfc] = tfci; // mapping from CTFC to TFCI
            m_allowedCtfcSet.Add(ctfc);  // add all (all possible) DTX specific CTFCs to STFC (0...x)

            //NORRIRA 11.0
            //In LTE we paid attention only to CCTrCh, this not only reduces the number of possible 
            //CTFCs but also reduces the total number of DTX TFCIs, in wcdma the total number of DTX TFCIs depend on ALL transport channels
        }

        /// <summary>
        /// Initializes the speech types.
        /// </summary>
        /// <remarks>
        /// This is an extended version of the method in NORRIRA 8. It will also handled when there are more than 2 transport channels.
        /// </remarks>
        public void InitSpeechTypes()
        {
            int totalValue = 1;
            int iterationIdx = 0;
            WcdmaDtxTfciToSpeechType.CtfcDigits ctfcDigits;
         
            //update the factor of each transport channel, total value of CTFC could not be more then 2^24
            //assert that this is always true otherwise we will overflow!
            for (; iterationIdx < m_transportChannels.Count; iterationIdx++)
            {
                m_transportChannels[iterationIdx].P = totalValue;
                totalValue *= m_transportChannels[iterationIdx].NumberOfTfi;
            }
  
            ctfcDigits = new WcdmaDtxTfciToSpeechType.CtfcDigits();
            for (int transportChannelIdx = 0; transportChannelIdx < m_transportChannels.Count; transportChannelIdx++)
            {
                ctfcDigits.Add(0);
            }

            SpeechPossible = false;
            do
            {
                if(IsAllowedCtfc(ctfcDigits))
                    AddSpeechTypeForCtfc(ctfcDigits);
            }
            while (IncrementCtfc(ctfcDigits));
        }

        /// <summary>
        /// Gets a value indicating whether speech may be possible for this drive test.
        /// </summary>
        /// <value><c>true</c> if [speech possible]; otherwise, <c>false</c>.</value>
        public bool SpeechPossible
        {
            get;

            private set;
        }

        /// <summary>
        /// Gets speech type for the specified TFCI.
        /// </summary>
        /// <param name="tfci">TFCI.</param>
        /// <returns>An AMR speech type.</returns>
        public AmrCodecValue GetSpeechType(int tfci)
        {
            AmrCodecValue speechType = AmrCodecValue.Undefined;

            if (m_tfci2SpeechTypeMap.ContainsKey(tfci))
                speechType = m_tfci2SpeechTypeMap[tfci];

            return speechType;
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Transport channels");
            for (int transportChanneIndex = 0; transportChanneIndex < m_transportChannels.Count; transportChanneIndex++)
            {
                sb.Append("Transport channel ");
                sb.Append(transportChanneIndex);
                sb.Append(" ");
                sb.Append(m_transportChannels[transportChanneIndex].ToString());
                sb.AppendLine();
            }

            sb.AppendLine("Allowed CTFC");
            sb.Append(m_allowedCtfcSet.ToString());

            sb.AppendLine();
            sb.AppendLine("TFCI to CTFC");
            foreach (int ctfc in m_ctfc2TfciMap.Keys)
            {
                int tfci = m_ctfc2TfciMap[ctfc];

                sb.Append("TFCI: ");
                sb.Append(tfci);
                sb.Append(" -> CTFC: ");
                sb.Append(ctfc);
                sb.Append(" : ");
                sb.AppendLine(GetSpeechType(tfci).ToString());
            }

            return sb.ToString();
        }

        private int GetCtfcValue(CtfcDigits ctfcDigits)
        {
            int ctfcValue = 0;
            int transportChanneIndex = 0;
                                      
            for (; transportChanneIndex < ctfcDigits.Count; transportChanneIndex++)
                //CTFC = P[i] * T[i](ctfcDigits[i]) + ... + P[n] * T[n](ctfcDigits[n])
                ctfcValue += m_transportChannels[transportChanneIndex].P * ctfcDigits[transportChanneIndex];

            return ctfcValue;
        }

        private bool IsAllowedCtfc(CtfcDigits ctfcDigits)
        {
            return m_allowedCtfcSet.Contains(GetCtfcValue(ctfcDigits));
        }

        private bool IncrementCtfc(CtfcDigits ctfcDigits)
        {
            int maxTfi;
            int number;
            int carry = 1;
            int digitIndex = 0;

            while (digitIndex < ctfcDigits.Count)
            {
                if (carry <= 0)
                    break;
                maxTfi = m_transportChannels[digitIndex].MaxTfi;
                number = ctfcDigits[digitIndex] + carry;
                ctfcDigits[digitIndex] = number % (maxTfi + 1);
                carry = number / (maxTfi + 1);
                digitIndex++;
            }

            return carry == 0;
        }

        private void AddSpeechTypeForCtfc(CtfcDigits ctfcDigits)
        {
            // Speech type determination: Derived from the transblocks of each trch in the CTFC
            int idx;
            int ctfc = GetCtfcValue(ctfcDigits);
            int tfci = m_ctfc2TfciMap[ctfc];
            HashSet<int> transblocksSet = new HashSet<int>();

            for (idx = 0; idx < ctfcDigits.Count; idx++)
            {
                transblocksSet.Add(m_transportChannels[idx].GetBlockSize(ctfcDigits[idx]));
            }

            if (SetContainsAll(transblocksSet, 81, 103, 60))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr122;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 65, 99, 40))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr102;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 75, 84))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr795;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 61, 87))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr740;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 58, 76))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr670;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 55, 63))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr590;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 49, 54))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr515;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 42, 53))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Amr475;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 54, 78))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb660;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 64, 113))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb885;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 72, 181))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb1265;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 72, 213))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb1425;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 72, 245))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb1585;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 72, 293))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb1825;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 72, 325))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb1985;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 72, 389))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb2305;
                SpeechPossible = true;
            }
            else if (SetContainsAll(transblocksSet, 72, 405))
            {
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.AmrWb2385;
                SpeechPossible = true;
            }
            else if (transblocksSet.Contains(39) || transblocksSet.Contains(40))
            { 
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Undetermined;
            }
            else
            { 
                m_tfci2SpeechTypeMap[tfci] = AmrCodecValue.Undefined;
            }
        }

        private static bool SetContainsAll(HashSet<int> set, params int[] values)
        {
            bool containsAll = true;

            foreach (int value in values)
            {
                if (!set.Contains(value))
                {
                    containsAll = false;
                    break;
                }
            }

            return containsAll;
        }
    }
}
