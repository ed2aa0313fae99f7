/*
 * Builds pilot-scan Ec/Io information elements in cycles of Reset, then AddValue for each reading,
 * then CreateInformationElement. Each zero-based channel and pilot index is shifted by its range
 * minimum, verified and mapped to an integer key by the Ec/Io descriptor, then stored in the
 * working dictionary. A cycle with entries sends a new in-context element. An empty cycle sends an
 * out-of-context element only when the last element sent was in context.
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

    [ComposesInformationElementAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaEvdoPilotScanPilotEcIo)]
    public abstract class CdmaEvdoPilotScanPilotEcIoComposer : Composer
    {
        /// <summary>
        /// Kept across calls and emptied only by Reset.
        /// </summary>
        private readonly Dictionary<int, EcIo> workingContainer = new Dictionary<int, EcIo>();
        private readonly Range<int> channelRange;
        private readonly Range<int> pilotRange;


        //
        // Strongly typed latest-value (output) property
        //
        protected CdmaEvdoPilotScanPilotEcIo LatestCdmaEvdoPilotScanPilotEcIo
        {
            get;
            private set;
        }

        protected void Reset()
        {
            workingContainer.Clear();
        }

        protected void AddValue(int scanChannelIndex, int scanPilotPnIndex, EcIo value)
        {
            var descriptor = CdmaEvdoPilotScanPilotEcIoDescriptor.Instance;
            // Index 0 holds the channel and index 1 the pilot PN, the order the descriptor's
            // dimension attributes declare.
            var coordinate = new int[2];
            coordinate[0] = channelRange.Min + scanChannelIndex;
            coordinate[1] = pilotRange.Min + scanPilotPnIndex;

            // Coordinates outside the descriptor's valid space are skipped silently.
            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
                // Dictionary.Add throws ArgumentException for a key already present, so each
                // coordinate can be added only once between Reset calls.
                workingContainer.Add(key, value);
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (workingContainer.Count > 0)
            {
                LatestCdmaEvdoPilotScanPilotEcIo = new CdmaEvdoPilotScanPilotEcIo(utcTime, ProviderInstanceIdentity, workingContainer);
                Send(LatestCdmaEvdoPilotScanPilotEcIo);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // After an in-context element this sends one out-of-context element, and later empty
            // cycles send nothing more.
            if (IsNotNullAndInContext(LatestCdmaEvdoPilotScanPilotEcIo))
            {
                LatestCdmaEvdoPilotScanPilotEcIo = new CdmaEvdoPilotScanPilotEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaEvdoPilotScanPilotEcIo);
            }
        }
    }

}
