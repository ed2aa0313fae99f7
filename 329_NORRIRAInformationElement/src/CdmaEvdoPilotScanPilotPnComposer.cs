/*
 * Builds pilot-scan pilot PN information elements, where each entry maps a channel and pilot slot
 * to the PN value seen there. A subclass calls Reset, then AddValue for each slot, then
 * CreateInformationElement. AddValue shifts the zero-based indexes by the range minimums, verifies
 * the coordinate with the PN descriptor and stores the PN under the computed key. A non-empty
 * cycle sends a new in-context element; an empty one sends an out-of-context element only right
 * after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel; // Because this makes the code simpler 
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;

    [ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaEvdoPilotScanPilotPn)]
    public abstract class CdmaEvdoPilotScanPilotPnComposer : Composer
    {
        /// <summary>
        /// Maps each slot key to its PN value and is cleared only by Reset.
        /// </summary>
        private readonly Dictionary<int,int> workingContainer = new Dictionary<int,int>();
        private readonly Range<int> channelRange;
        private readonly Range<int> pilotRange;


        //
        // Strongly typed latest-value (output) property
        //
        protected CdmaEvdoPilotScanPilotPn LatestCdmaEvdoPilotScanPilotPn
        {
            get;
            private set;
        }

        protected void Reset()
        {
            workingContainer.Clear();
        }

        protected void AddValue(int scanChannelIndex, int scanPilotPnIndex, int pilotPn)
        {
            var descriptor = CdmaEvdoPilotScanPilotPnDescriptor.Instance;
            var coordinate = new int[2];
            // For example, with a pilot range starting at 0, index 3 gives pilot coordinate 3; the
            // channel coordinate is shifted the same way by its own minimum.
            coordinate[0] = channelRange.Min + scanChannelIndex;
            coordinate[1] = pilotRange.Min + scanPilotPnIndex;

            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
                // Add throws ArgumentException if the slot was already filled, so each slot takes
                // one PN between Resets.
                workingContainer.Add(key, pilotPn);
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            // The container is empty when no coordinate passed verification since the last Reset.
            if (workingContainer.Count > 0)
            {
                LatestCdmaEvdoPilotScanPilotPn = new CdmaEvdoPilotScanPilotPn(utcTime, ProviderInstanceIdentity, workingContainer);
                Send(LatestCdmaEvdoPilotScanPilotPn);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only on the change from in context to out of context, so repeated empty cycles
            // stay silent.
            if (IsNotNullAndInContext(LatestCdmaEvdoPilotScanPilotPn))
            {
                LatestCdmaEvdoPilotScanPilotPn = new CdmaEvdoPilotScanPilotPn(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaEvdoPilotScanPilotPn);
            }
        }
    }

}
