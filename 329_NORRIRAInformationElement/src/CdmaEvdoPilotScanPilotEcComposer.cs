/*
 * Builds pilot-scan Ec information elements from per-channel, per-pilot readings supplied by a
 * subclass. A cycle is Reset, then any number of AddValue calls, then CreateInformationElement.
 * Each reading's zero-based channel and pilot indexes are shifted by the minimum of the
 * descriptor's dimension ranges, checked by the descriptor and turned into one integer key for the
 * working dictionary. A cycle that ends with readings sends a new in-context element; an empty
 * cycle sends an out-of-context element only if the last one sent was in context.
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

    
    [ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaEvdoPilotScanPilotEc)]
    public abstract class CdmaEvdoPilotScanPilotEcComposer : Composer
    {
        /// <summary>
        /// Filled across AddValue calls and emptied only by Reset, so skipping Reset carries the
        /// previous cycle's readings into the next element.
        /// </summary>
        private readonly Dictionary<int,ReceivedSignalCodePower> workingContainer;
        private readonly Range<int> channelRange;
        private readonly Range<int> pilotRange;


        /// <summary>
        /// Ranges are read once from the descriptor singleton, with dimension 0 for channel and 1
        /// for pilot PN, the same order the coordinate array uses in AddValue.
        /// </summary>
        protected CdmaEvdoPilotScanPilotEcComposer()
        {
            workingContainer = new Dictionary<int,ReceivedSignalCodePower>(); 
            var descriptor = CdmaEvdoPilotScanPilotEcDescriptor.Instance;
            channelRange = descriptor.GetValidDimensionCoordinateRange(0);
            pilotRange = descriptor.GetValidDimensionCoordinateRange(1);
        }

        protected void Reset() 
        {
            workingContainer.Clear();
        }

        protected void AddValue(int scanChannelIndex, int scanPilotPnIndex, ReceivedSignalCodePower value)
        {
            var descriptor = CdmaEvdoPilotScanPilotEcDescriptor.Instance;
            // For example, with a channel range starting at 10 and a pilot range starting at 0,
            // indexes 2 and 5 give the coordinate {12, 5}.
            var coordinate = new int[]{channelRange.Min + scanChannelIndex,pilotRange.Min + scanPilotPnIndex};
            // Coordinates the descriptor rejects are dropped without any error.
            if( descriptor.VerifyMultidimensionalCoordinate(coordinate) )
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
                // The indexer overwrites, so a coordinate repeated within one cycle keeps its last
                // reading.
                workingContainer[key] = value;
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if( workingContainer.Count > 0 )
            {
                LatestCdmaEvdoPilotScanPilotEc = new CdmaEvdoPilotScanPilotEc(utcTime, ProviderInstanceIdentity, workingContainer);
                Send(LatestCdmaEvdoPilotScanPilotEc);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
            
        protected void CreateOutOfContext(UtcTime utcTime)
        {

            // Only the first empty cycle after an in-context element sends anything, so a run of
            // empty cycles does not repeat out-of-context elements.
            if( IsNotNullAndInContext(LatestCdmaEvdoPilotScanPilotEc) )
            {
                LatestCdmaEvdoPilotScanPilotEc = new CdmaEvdoPilotScanPilotEc(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaEvdoPilotScanPilotEc);

            }
        }


        //
        // Strongly typed latest-value (output) property
        //
        protected CdmaEvdoPilotScanPilotEc LatestCdmaEvdoPilotScanPilotEc
        {
            get;
            private set;
        }



    }

}
