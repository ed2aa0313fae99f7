/*
 * Creates WcdmaNeighborCpichTransmitPower elements from Int16 values handed over by a derived
 * composer and sends them, storing the latest one. Create always sends. CreateOutOfContext sends
 * an element without values only while the stored element is non-null and in context, so it sends
 * nothing until Create has run once.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaNeighborCpichTransmitPower)]
    public abstract class WcdmaNeighborCpichTransmitPowerComposer : Composer
    {
        private WcdmaNeighborCpichTransmitPower latestWcdmaNeighborCpichTransmitPower;

        protected WcdmaNeighborCpichTransmitPowerComposer() { }

        /// <summary>
        /// This method does no range check; WcdmaNeighborCpichTransmitPower.IsKeyValid rejects
        /// values outside -31 to 50 when they are read.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<Int16> value)
        {
            this.LatestWcdmaNeighborCpichTransmitPower = new WcdmaNeighborCpichTransmitPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaNeighborCpichTransmitPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaNeighborCpichTransmitPower))
            {
                this.LatestWcdmaNeighborCpichTransmitPower = new WcdmaNeighborCpichTransmitPower(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaNeighborCpichTransmitPower);
            }
        }

        protected WcdmaNeighborCpichTransmitPower LatestWcdmaNeighborCpichTransmitPower
        {
            get { return this.latestWcdmaNeighborCpichTransmitPower; }
            private set { this.latestWcdmaNeighborCpichTransmitPower = value; }
        }
    }
}
