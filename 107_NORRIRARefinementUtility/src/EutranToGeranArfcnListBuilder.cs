/*
 * Expands a GERAN carrier frequency description from a decoded message into a flat read-only list
 * of GSM ARFCNs. The starting ARFCN always comes first. Each optional part that is present then
 * appends its entries, in the order explicit list, equally spaced, variable bitmap. The spaced and
 * bitmap forms are offsets from the starting ARFCN, wrapped modulo 1024.
 */
using System.Collections.ObjectModel;

using NORRIRA.Business;
using System;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Refinement.Utility
{
    [System.CLSCompliant(false)]
    public static class EutranToGeranArfcnListBuilder
    {
        /// <summary>
        /// Duplicates are not removed, and when several optional parts are present all of them
        /// contribute entries.
        /// </summary>
        public static ReadOnlyCollection<GsmArfcn> GetArfcnList(IeCarrierFreqsGERAN ieCarrierFrequenciesGeran)
        {
            var list = new System.Collections.Generic.List<GsmArfcn>();

            int startingArfcn = ieCarrierFrequenciesGeran.startingARFCN.ARFCN_ValueGERAN;
            list.Add(new GsmArfcn((short)startingArfcn));

            if (ieCarrierFrequenciesGeran.OptionalexplicitListOfARFCNs != null)
            {
                Populate(list, ieCarrierFrequenciesGeran.OptionalexplicitListOfARFCNs);
            }

            if (ieCarrierFrequenciesGeran.OptionalequallySpacedARFCNs != null)
            {
                Populate(list, startingArfcn, ieCarrierFrequenciesGeran.OptionalequallySpacedARFCNs);
            }
            if (ieCarrierFrequenciesGeran.OptionalvariableBitMapOfARFCNs != null)
            {
                Populate(list, startingArfcn, ieCarrierFrequenciesGeran.OptionalvariableBitMapOfARFCNs);
            }
            return list.AsReadOnly();
        }

        private static void Populate(System.Collections.Generic.List<GsmArfcn> list, IeExplicitListOfARFCNs ie)
        {
            foreach (IeARFCN_ValueGERAN valueGeran in ie._sequence_1)
            {
                list.Add(new GsmArfcn((short)valueGeran.ARFCN_ValueGERAN));
            }
        }

        /// <summary>
        /// Adds numberOfFollowingARFCNs entries at start + k × spacing for k = 1 to n, wrapped
        /// modulo 1024; for example, start 1020, spacing 3 and n 2 give 1023 and 2 (1026 % 1024).
        /// </summary>
        private static void Populate(System.Collections.Generic.List<GsmArfcn> list, int startingArfcn, IeCarrierFreqsGERAN.TagequallySpacedARFCNs tag)
        {
            for (int i = 0; i < tag.numberOfFollowingARFCNs; ++i)
            {
                var arfcn = (short)((startingArfcn + (i + 1) * tag.arfcn_Spacing) % 1024);
                list.Add(new GsmArfcn(arfcn));
            }
        }

        /// <summary>
        /// Each bit, most significant first and running across octets, stands for start + offset,
        /// with the offset counting from 1; a set bit adds that ARFCN, so start 10 with a first
        /// octet of 0x81 adds 11 and 18.
        /// </summary>
        private static void Populate(System.Collections.Generic.List<GsmArfcn> list, int startingArfcn, IeCarrierFreqsGERAN.TagvariableBitMapOfARFCNs tag)
        {
            int toBeAddedArfcn = 1; // starting from startingArfcn+1
            foreach (byte octect in tag._OctetStringArray_variableBitMapOfARFCNs)
            {
                int i;
                for (i = 0; i < 8; ++i)
                {
                    if ((octect & (0x80 >> i)) != 0) // 1-bit
                    {
                        list.Add(new GsmArfcn((short)((startingArfcn + toBeAddedArfcn) % 1024)));
                    }
                    // The offset advances for every bit, set or clear, so a bit's position alone
                    // decides which ARFCN it stands for.
                    ++toBeAddedArfcn;
                }
            }
        }
    }
}
