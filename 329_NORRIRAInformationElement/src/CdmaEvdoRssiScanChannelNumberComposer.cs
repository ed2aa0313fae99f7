/*
 * Publishes channel-number lists from RSSI scans as information elements and keeps the last one
 * sent. CreateWithoutClone always builds and sends an in-context element from the given list, even
 * an empty one. CreateOutOfContext sends an out-of-context element only if the last element was in
 * context.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel; // Because this makes the code simpler 
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;

    [ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaEvdoRssiScanChannelNumber)]
    public abstract class CdmaEvdoRssiScanChannelNumberComposer : Composer
    {
        //
        // Strongly typed latest-value (output) property
        //
        protected CdmaEvdoRssiScanChannelNumber LatestCdmaEvdoRssiScanChannelNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// The caller's collection goes straight to the constructor, with no copy made in this
        /// method.
        /// </summary>
        protected void CreateWithoutClone(UtcTime utcTime, ReadOnlyCollection<CdmaChannelNumber> value)
        {
            LatestCdmaEvdoRssiScanChannelNumber = new CdmaEvdoRssiScanChannelNumber(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaEvdoRssiScanChannelNumber);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Calls made while the latest element is already out of context, or before any element
            // exists, send nothing.
            if (IsNotNullAndInContext(LatestCdmaEvdoRssiScanChannelNumber))
            {
                LatestCdmaEvdoRssiScanChannelNumber = new CdmaEvdoRssiScanChannelNumber(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaEvdoRssiScanChannelNumber);
            }
        }
    }

}
