/*
 * Gathers SIR readings as doubles for each UARFCN and pilot coordinate and emits them as
 * WcdmaScannedSir elements. The derived class runs the cycle Reset, then AddValue for each
 * reading, then CreateInformationElement. An empty batch leads to CreateOutOfContext, which sends
 * an out-of-context element only right after an in-context one.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSir)]
    // ReSharper disable once ClassWithVirtualMembersNeverInherited.Global
    public abstract class WcdmaScannedSirComposer : Composer
    {
        /// <summary>
        /// The readonly modifier fixes only the reference. Reset empties this one dictionary, which
        /// is also the object passed to each new WcdmaScannedSir.
        /// </summary>
        private readonly IDictionary<Int32, Double> workingContainer;
        private WcdmaScannedSir latestWcdmaScannedSir;

        protected WcdmaScannedSirComposer()
        {
            this.workingContainer = new Dictionary<Int32, Double>();
        }

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <summary>
        /// Rejected coordinates are ignored. For a valid one the descriptor folds both indexes into
        /// one Int32 key, and a second value for the same pair replaces the first.
        /// </summary>
        protected void AddValue(Int32 uarfcnIndex, Int32 pilotIndex, Double value)
        {
            WcdmaScannedSirDescriptor descriptor = WcdmaScannedSirDescriptor.Instance;
            Int32[] coordinate = new Int32[2];
            coordinate[0] = uarfcnIndex;
            coordinate[1] = pilotIndex;
            Int32[] vCoordinate = coordinate;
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
                this.LatestWcdmaScannedSir = new WcdmaScannedSir(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedSir);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestWcdmaScannedSir != null && this.LatestWcdmaScannedSir.InContext)
            {
                this.LatestWcdmaScannedSir = new WcdmaScannedSir(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedSir);
            }
        }

        /// <summary>
        /// This property is private, unlike the matching properties in the other composers, so
        /// derived classes cannot read the last emitted element.
        /// </summary>
        private WcdmaScannedSir LatestWcdmaScannedSir
        {
            get
            {
                return this.latestWcdmaScannedSir;
            }
            set
            {
                this.latestWcdmaScannedSir = value;
            }
        }
    }
}
