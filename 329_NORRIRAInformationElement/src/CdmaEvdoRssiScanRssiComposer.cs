/*
 * Abstract base for composers that publish CDMA EV-DO RSSI scan elements. A derived class calls
 * CreateWithoutClone with each new list of signal strengths, or CreateOutOfContext when readings
 * stop applying. Both paths store the new element in LatestCdmaEvdoRssiScanRssi before passing it
 * to Send, and only this class can set that property.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [ComposesInformationElement(InformationElementIdentity.CdmaEvdo_RssiScan_Rssi)]
    public abstract class CdmaEvdoRssiScanRssiComposer : Composer
    {
        /// <summary>
        /// CreateWithoutClone.
        /// </summary>
        /// <param name="utcTime"> utcTime value. </param>
        /// <param name="value"> value. </param>
        protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyList<ReceivedSignalStrength> value)
        {
            // The property is replaced before Send, so derived code that reads it afterwards sees
            // the element just sent.
            LatestCdmaEvdoRssiScanRssi = new CdmaEvdoRssiScanRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaEvdoRssiScanRssi);
        }

        /// <summary>
        /// CreateOutOfContext.
        /// </summary>
        /// <param name="utcTime"> utcTime value. </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A marker goes out only when the last element exists and is in context, so a call
            // before any reading sends nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaEvdoRssiScanRssi))
            {
                // The constructor without a value builds the valueless element, which the check
                // above tests on the next call.
                LatestCdmaEvdoRssiScanRssi = new CdmaEvdoRssiScanRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaEvdoRssiScanRssi);
            }
        }

        /// <summary>
        /// CdmaEvdoRssiScanRssi.
        /// </summary>
        protected CdmaEvdoRssiScanRssi LatestCdmaEvdoRssiScanRssi { get; private set; }
    }
}
