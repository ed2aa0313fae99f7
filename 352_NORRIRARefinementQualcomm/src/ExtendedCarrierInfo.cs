/*
 * Holds per-carrier data: a list of stream entries and two transmission counters. The list is
 * created once in the constructor and is the only mutable collection here. The counters are plain
 * settable integers. None of the members do any checking or arithmetic.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Qualcomm
{
    internal class ExtendedCarrierInfo
    {
        /// <summary>
        /// StreamData returns this same list object rather than a copy, so callers that add to or
        /// clear it change this instance's contents.
        /// </summary>
        private readonly List<NORRIRA.InformationElement.Hspa.ModulationInformation.StreamInfo> streams;

        /// <summary>
        /// Both counters start at zero and change only through their setters; nothing keeps them
        /// consistent with each other.
        /// </summary>
        private int newTransmissions;

        private int transmissions;

        public List<NORRIRA.InformationElement.Hspa.ModulationInformation.StreamInfo> StreamData
        {
            get
            {
                unchecked
                {
                    return streams;
                }
            }
        }

        internal int NewTransmissions
        {
            get
            {
                unchecked
                {
                    return newTransmissions;
                }
            }
            set
            {
                unchecked
                {
                    newTransmissions = value;
                }
            }
        }

        internal int Transmissions
        {
            get
            {
                unchecked
                {
                    return transmissions;
                }
            }
            set
            {
                unchecked
                {
                    transmissions = value;
                }
            }
        }

        public ExtendedCarrierInfo()
        {
            unchecked
            {
                streams = new List<NORRIRA.InformationElement.Hspa.ModulationInformation.StreamInfo>();
            }
        }
    }
}
