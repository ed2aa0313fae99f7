/*
 * Collects byte values keyed by a UARFCN and pilot coordinate and turns each batch into a
 * WcdmaScannedScramblingCodeGroup that it sends on. A derived composer calls Reset to start a
 * batch, AddValue for each measurement, and CreateInformationElement to emit the batch, and the
 * working dictionary holds the batch between those calls. An empty batch sends an out-of-context
 * element only if the last element sent was in context, so repeated empty batches produce one
 * marker rather than many.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedScramblingCodeGroup)]
    // ReSharper disable once ClassWithVirtualMembersNeverInherited.Global
    public abstract class WcdmaScannedScramblingCodeGroupComposer : Composer
    {
        /// <summary>
        /// Holds the current batch, keyed by the descriptor's combined coordinate key, and a
        /// repeated coordinate overwrites the earlier value.
        /// </summary>
        private Dictionary<Int32, Byte> workingContainer;
        private WcdmaScannedScramblingCodeGroup latestWcdmaScannedScramblingCodeGroup;

        protected WcdmaScannedScramblingCodeGroupComposer()
        {
            this.workingContainer = new Dictionary<Int32, Byte>();
        }

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <summary>
        /// The coordinate order is UARFCN first, then pilot. The method drops any coordinate the
        /// descriptor rejects without telling the caller, and it does not range-check the value.
        /// </summary>
        protected void AddValue(Int32 uarfcnIndex, Int32 pilotIndex, Byte value)
        {
            WcdmaScannedScramblingCodeGroupDescriptor descriptor = WcdmaScannedScramblingCodeGroupDescriptor.Instance;
            Int32[] coordinate = new Int32[2];
            coordinate[0] = uarfcnIndex;
            coordinate[1] = pilotIndex;

            var vCoordinate = coordinate;
            if (!descriptor.VerifyMultidimensionalCoordinate(vCoordinate))
            {
                return;
            }
            Int32 key = descriptor.CalculateKeyFromMultidimensionalCoordinate(vCoordinate);
            this.workingContainer[key] = value;
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestWcdmaScannedScramblingCodeGroup = new WcdmaScannedScramblingCodeGroup(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedScramblingCodeGroup);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only a change from an in-context element sends the out-of-context one. Nothing is
            // sent before any element exists, and after one is sent the latest element is out of
            // context, so later empty batches send nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedScramblingCodeGroup))
            {
                this.LatestWcdmaScannedScramblingCodeGroup = new WcdmaScannedScramblingCodeGroup(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedScramblingCodeGroup);
            }
        }

        protected WcdmaScannedScramblingCodeGroup LatestWcdmaScannedScramblingCodeGroup
        {
            get
            {
                return this.latestWcdmaScannedScramblingCodeGroup;
            }
            private set
            {
                this.latestWcdmaScannedScramblingCodeGroup = value;
            }
        }
    }
}
