/*
 * Derives three E-UTRA cell-barred outputs from SIB1 messages: the barred indicator, the physical
 * cell identity and the downlink EARFCN. OnActivate routes radio-technology elements, SIB1
 * messages and equipment-disconnect elements to their handlers. The only state is
 * LatestRadioTechnology, written only by OnRadioTechnology and read through
 * CorrectRadioTechnology. SIB1 messages are acted on only while that stored technology equals
 * E_UTRA. A disconnect, or a radio-technology element that is not E_UTRA, marks all three outputs
 * out of context.
 */
namespace NORRIRA.Refinement.Shared.ServingCell
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity (ProducerIdentity.Measurement)]
    [ComposerDependency (MessageIdentity.EPsSystemInformationType1)]
    [ComposerDependency (InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency (InformationElementIdentity.Radio_Technology)]
    public sealed class EpsCellBarredComposer : NORRIRA.InformationElement.EpsCellBarredComposer
    {
        #region Properties
        /// <summary>
        /// Holds the enum value, not the element; an element that is null or out of context resets
        /// it to the enum's default.
        /// </summary>
        private NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsCellBarredComposer"/> class.
        /// </summary>
        public EpsCellBarredComposer ()
        {

            

        }
        #endregion

        #region ComposerTask Definitions
        /// <summary>Creates a composer task which supports all producer identities.</summary>
        /// <returns>A composer task as described.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.Radio_Technology), OnRadioTechnology),
                       ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>(msg => msg.IsMessage(MessageIdentity.EPsSystemInformationType1), OnEpsSystemInformationBlockType1),
					   ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                   );
        }
        #endregion

        #region Factory
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsCellBarredComposer();
        }
        #endregion

        #region Event handling
        private void OnEpsSystemInformationBlockType1(EpsSystemInformationBlockType1 msg)
        {

            // The technology is checked first, so the && short-circuit means a SIB1 message seen
            // on any other technology is never decoded.
            if (CorrectRadioTechnology() && msg.TryDecodeMessage())
            {
                // The indicator is true only when cellBarred equals CellBarred.barred; every other
                // value yields false.
                base.CreateEpsCellBarredIndicatorIfChanged(msg.UtcTime, (msg.cellBarred == CellBarred.barred));

                if (msg.Context != null)
                {
                    // uint.MaxValue is the fallback when the context lacks the physical cell
                    // identity; the unchecked cast turns it into -1 instead of overflowing.
                    uint pci = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.PhysicalCellIdentity, uint.MaxValue);

					
					base.CreateEpsCellBarredCellIdentityIfChanged(msg.UtcTime, unchecked((int)pci));
					

                    uint earfcnDl = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.EarfcnDl, uint.MaxValue);
					
					Earfcn earfcn = new Earfcn((int)earfcnDl);
					// Unlike the cell identity, the EARFCN is checked through Earfcn.IsValid
					// first; an invalid one marks only the EARFCN output out of context.
					if (earfcn.IsValid)
					{
						base.CreateEpsCellBarredEarfcnIfChanged(msg.UtcTime, earfcn);
					}
					else
					{
						base.CreateEpsCellBarredEarfcnOutOfContext(msg.UtcTime);
					}
                }
				else
				{
					// Without a decoder context neither cell identity nor EARFCN is known, so both
					// are marked out of context, while the indicator created above stands.
					base.CreateEpsCellBarredCellIdentityOutOfContext(msg.UtcTime);
					base.CreateEpsCellBarredEarfcnOutOfContext(msg.UtcTime);
				}
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
			base.CreateEpsCellBarredEarfcnOutOfContext(ie.UtcTime);
			base.CreateEpsCellBarredIndicatorOutOfContext(ie.UtcTime);
            base.CreateEpsCellBarredCellIdentityOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // An element that is null or out of context stores the enum default, which passes the
            // check below only if that default equals E_UTRA.
            LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : default(NORRIRA.IdentityRepository.RadioTechnology);

            // Leaving E_UTRA invalidates all three outputs at the element's time; staying on
            // E_UTRA creates nothing until the next SIB1 arrives.
            if (!CorrectRadioTechnology())
            {
				
				base.CreateEpsCellBarredEarfcnOutOfContext(ie.UtcTime);
				base.CreateEpsCellBarredIndicatorOutOfContext(ie.UtcTime);
				base.CreateEpsCellBarredCellIdentityOutOfContext(ie.UtcTime);
            }
        }

        private bool CorrectRadioTechnology()
        {
            return LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.E_UTRA;
        }

        #endregion
    }
}
