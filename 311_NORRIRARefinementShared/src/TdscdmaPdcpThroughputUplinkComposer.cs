/*
 * Builds TD-SCDMA PDCP uplink throughput by adding the per-bearer RLC uplink throughputs into one
 * kbps value for each RLC element. Two tasks are offered: one consumes RLC throughput and
 * equipment disconnect elements, and the other reacts to disconnects and radio technology
 * elements. An out-of-context output is emitted at the element's UTC time for each disconnect, for
 * an RLC element that is null or out of context, and for a valid radio technology other than
 * TD-SCDMA. No state is kept between elements.
 */
using System.Linq;

namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputUplink)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaPdcpThroughputUplinkComposer : NORRIRA.InformationElement.TdscdmaPdcpThroughputUplinkComposer
    {
        protected IComposerTask TdscdmaRlcTotalThroughputUplinkTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    new IComposerTask[]{
                        // Get Throughput IE from RLC layer
			            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputUplink>( (NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.TdscdmaRlcRadioBearerThroughputUplink ) ), 
				            OnTdscdmaRlcRadioBearerThroughputUplink ),
                        
                        // Generate Out-of-context ThroughputUplink IE when EquipmentDisconnect IE is received
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>( (NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect )),
                            OnEquipmentDisconnect )
            });
            }
        }

        /// <summary>
        /// This task has no RLC branch, so a composer using it emits only out-of-context outputs
        /// and never a summed throughput.
        /// </summary>
        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[]{
                        // Generate Out-of-context ThroughputUplink IE when EquipmentDisconnect IE is received
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>( (NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect )), 
				            OnEquipmentDisconnect ),
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>( (NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology )), 
				            OnRadioTechnology )});
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Unlike the HS-PDSCH composers, this handler checks IsNotNullAndIsValid and stores no
        /// latest technology; a null or invalid element, or a Td_Scdma value, emits nothing.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            //create out information element
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Td_Scdma))
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }
        }

        private void OnTdscdmaRlcRadioBearerThroughputUplink(NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputUplink ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Example: bearer values of 120 and 80 kbps plus a null entry give 200 kbps,
                // invalid entries are skipped too, and an empty list still yields an in-context 0
                // kbps output.
                double total = 0;

                foreach (Throughput throughput in ie.Value)
                {
                    if (throughput != null && throughput.IsValid)
                    {
                        // Each bearer is converted to kbps before adding, so values reported in
                        // different units sum to one consistent figure.
                        total += throughput.ToDouble(Unit.KBPS).Value;
                    }
                }

                this.Create(ie.UtcTime, new Throughput(total, Unit.KBPS));
            }
            else
            {
                //create out information element
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
