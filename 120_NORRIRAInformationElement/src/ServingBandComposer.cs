/*
 * Composes serving-band elements and sends them only on a change of state. It keeps the last sent
 * element in LatestServingBand. A new band is sent when it differs from that element, when that
 * element is out of context, or when nothing has been sent yet. An out-of-context marker is sent
 * at most once after each in-context value.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Business;
	using NORRIRA.IdentityRepository;
	
	[ComposesInformationElementAttribute(InformationElementIdentity.ServingBand)]
	public	abstract	class	ServingBandComposer : Composer
	{
        /// <summary>
        /// Does nothing before the first value, and does nothing after an earlier marker, so
        /// repeated calls send a single marker.
        /// </summary>
        protected	void	CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestServingBand != null)
            {
                if (this.LatestServingBand.InContext)
                {
                    this.LatestServingBand = new ServingBand(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestServingBand);
                }
            }
        }

        /// <summary>
        /// After an out-of-context marker, the next band is always sent, even one equal to the band
        /// before the marker.
        /// </summary>
        protected	void	CreateIfChanged(UtcTime utcTime, Band value)
        {
            if (this.LatestServingBand != null && this.LatestServingBand.InContext)
            {
                if (this.LatestServingBand.Value.CompareTo(value) == 0)
                {
                    return;
                }
            }

            this.Create(utcTime, value);
        }

        /// <summary>
        /// Only this class sets this value, through Create and CreateOutOfContext.
        /// </summary>
        protected ServingBand LatestServingBand { get; private set; }
        
		private	void	Create(UtcTime utcTime, Band value)
        {
            this.LatestServingBand = new ServingBand(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestServingBand);
        }
    }
}
