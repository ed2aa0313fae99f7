/*
 * Builds WcdmaScannedSschEc elements from ReceivedSignalCodePower values keyed by UARFCN and pilot
 * coordinates. Derived composers call Reset, then AddValue for each reading, then
 * CreateInformationElement with the batch time, and the dictionary holds the batch between calls.
 * A non-empty batch becomes a new element that is stored as the latest and sent. An empty batch
 * sends an out-of-context element only when the latest element exists and is in context.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSschEc)]
    // ReSharper disable ClassWithVirtualMembersNeverInherited.Global
    public abstract class WcdmaScannedSschEcComposer : Composer
    {
// ReSharper restore ClassWithVirtualMembersNeverInherited.Global

        private Dictionary<Int32, ReceivedSignalCodePower> workingContainer;
        private WcdmaScannedSschEc latestWcdmaScannedSschEc;

        protected WcdmaScannedSschEcComposer()
        {
            this.workingContainer = new Dictionary<Int32, ReceivedSignalCodePower>();
        }

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <summary>
        /// Invalid coordinates are skipped with no signal to the caller. For valid ones the
        /// descriptor computes the key, and the last value added for a pair wins.
        /// </summary>
        protected void AddValue(Int32 uarfcnIndex, Int32 pilotIndex, ReceivedSignalCodePower value)
        {
            WcdmaScannedSschEcDescriptor descriptor = WcdmaScannedSschEcDescriptor.Instance;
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
                this.LatestWcdmaScannedSschEc = new WcdmaScannedSschEc(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedSschEc);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This check stops a run of empty batches from sending an out-of-context element each
            // time. Once one is sent the latest element is out of context, so later calls send
            // nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedSschEc))
            {
                this.LatestWcdmaScannedSschEc = new WcdmaScannedSschEc(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSschEc);
            }
        }

        protected WcdmaScannedSschEc LatestWcdmaScannedSschEc
        {
            get
            {
                return this.latestWcdmaScannedSschEc;
            }
            private set
            {
                this.latestWcdmaScannedSschEc = value;
            }
        }
    }
}
