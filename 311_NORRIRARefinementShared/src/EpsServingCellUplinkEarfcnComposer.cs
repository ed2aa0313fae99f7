using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This Composer calculates the Uplink EARFCN for LTE <see cref="EpsServingCellUplinkEarfcn"/>
    /// The downlink earfcn used is got from the <see cref="EpsServingCellDownlinkEarfcn"/> from NORRIRA_DECODER 
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SystemDetermined)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsServingCellUplinkEarfcnComposer : NORRIRA.InformationElement.EpsServingCellUplinkEarfcnComposer
    {
        /// <summary>
        /// Constructor of the EpsServingCellUplinkEarfcnComposer.
        /// </summary>
        public EpsServingCellUplinkEarfcnComposer()
            : base()
        {

        }

        /// <summary>
        /// Override the OnActivate method of the base class.
        /// </summary>
        /// <returns>User defined composertask</returns>
        protected override IComposerTask OnActivate()
        {
            // Only these three inputs drive the uplink value, and each one either derives it or
            // invalidates it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn),
                (ComposerHandler<EpsServingCellDownlinkEarfcn>)OnEpsServingCellDownlinkEarfcn
                ),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                (ComposerHandler<RadioTechnology>)OnRadioTechnologyChange
                ),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                (ComposerHandler<EquipmentDisconnect>)OnEquipmentDisconnect
                )
                );
        }



        /// <summary>
        /// Create an instance of this class which derive from the base class
        /// </summary>
        /// <returns>Composer</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance with no value yet derived.
            return new EpsServingCellUplinkEarfcnComposer();
        }



        /// <summary>
        /// Handler for the ie Epsservingcelldlearfcn.
        /// </summary>
        /// <param name="ie">Epsservingcelldlearfcn (downlink earfcn)</param>
        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            // An out-of-context downlink EARFCN makes the uplink one out of context too.
            if (!ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                // Maps the downlink EARFCN to its paired reverse-direction channel.
                // CreateIfChanged emits only when the result differs from the current value.
                CreateIfChanged(ie.UtcTime, Lte.GetReverseDirectionEarfcn(ie.PrimaryEarfcn));
            }
        }


        /// <summary>
        /// Handler for the RadioTechnologyChange method.
        /// </summary>
        /// <param name="ie">RadioTechnologyChange.</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // A missing or out-of-context technology invalidates the uplink EARFCN.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if ((IdentityRepository.RadioTechnology)ie.Value != IdentityRepository.RadioTechnology.LteFddNB_IoT_NarrowBand_Internet_Of_Things)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }


        /// <summary>
        /// Handler for the OnEquipmentDisconnect.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect always invalidates, whatever the current state.
            CreateOutOfContext(ie.UtcTime);
        }


    }// End class
}// End namespace
