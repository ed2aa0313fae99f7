namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.HspaDschThroughput)]
    public abstract class HspaDschThroughputComposer
        : Composer
    {
        // This field holds the reference of the latest throughput.
        private HspaDschThroughput latestHspaDschThroughput;

        /// <summary>
        /// Creates a single carrier throughput object.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        /// <param name="totalThroughput">The total throughput.</param>
        protected void CreateSingleThroughput(UtcTime utcTime, Throughput totalThroughput)
        {
            var throughputs = new List<Throughput>
            {
                totalThroughput,
                totalThroughput
            };

            this.LatestHspaDschThroughput = new HspaDschThroughput(utcTime, this.ProviderInstanceIdentity, throughputs);

            this.Send(this.LatestHspaDschThroughput);
        }

        /// <summary>
        /// Creates a multi-carrier throughput object.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        /// <param name="carrierThroughput">The carrier throughput.</param>
        protected void CreateMultiCarrierThroughput(UtcTime utcTime, IEnumerable<Throughput> carrierThroughput)
        {
            var throughputs = new List<Throughput>(carrierThroughput);

            throughputs.Insert(0, CalculateSum(carrierThroughput));

            this.LatestHspaDschThroughput = new HspaDschThroughput(utcTime, this.ProviderInstanceIdentity, throughputs);

            this.Send(this.LatestHspaDschThroughput);
        }

        /// <summary>
        /// Create an out of context object, but only if an earlier instance is in context.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!InformationElement.IsNotNullAndInContext(this.LatestHspaDschThroughput))
            {
                return;
            }

            this.LatestHspaDschThroughput = new HspaDschThroughput(utcTime, this.ProviderInstanceIdentity);

            this.Send(this.LatestHspaDschThroughput);
        }

        protected HspaDschThroughput LatestHspaDschThroughput
        {
            get
            {
                return this.latestHspaDschThroughput;
            }

            private set
            {
                this.latestHspaDschThroughput = value;
            }
        }

        private static Throughput CalculateSum(IEnumerable<Throughput> carrierThroughput)
        {
            double totalThroughput = 0;

            // Add all throughputs for each carrier into the total
            foreach (var throughput in carrierThroughput)
            {
                var value = throughput.ToDouble(Unit.Kbps);

                if (value != null)
                {
                    totalThroughput += value.Value;
                }
            }

            return new Throughput(totalThroughput, Unit.Kbps);
        }
    }
}
