/*
 * Holds the carrier data for downlink served throughput per HARQ process. The whole input counts
 * as valid when any carrier is valid, which in turn needs one of that carrier's streams to be
 * valid.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement.Hspa.HarqProcessInformation
{
    public class HspaPhysicalServedThroughputDownlinkPerHarqProcessComposerInput
    {
        private List<CarrierInfo> carrierData = new List<CarrierInfo>();

        /// <summary>
        /// An empty CarrierData list yields false, and the loop ends at the first valid carrier.
        /// </summary>
        public bool Valid 
        {
            get
            {
                bool valid = false;
                foreach (CarrierInfo carrierInfo in CarrierData)
                {
                    if (carrierInfo.Valid)
                    {
                        valid = true;
                        break;
                    }
                }
                return valid;
            }
        }

        public List<CarrierInfo> CarrierData
        {
            get { return carrierData; }
            private set {carrierData = value;}
        }
    }
}
