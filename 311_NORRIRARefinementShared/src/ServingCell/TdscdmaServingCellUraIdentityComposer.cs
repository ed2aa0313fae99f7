/*
 * Extracts the URA identity from TD-SCDMA system information block 2 messages and hands it to the
 * inherited CreateIfChanged. It calls CreateOutOfContext when equipment disconnects. Derived
 * classes get the two-receiver Choice from BaseComposerTask, and the class keeps no state of its
 * own.
 */
namespace NORRIRA.Refinement.Shared.ServingCell
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    #region InformationElements && Messages
    [ComposerDependency(MessageIdentity.TSCDMA_RRCSYSINFO2)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    #endregion
    public abstract class TdscdmaServingCellUraIdentityComposer : NORRIRA.InformationElement.TdscdmaServingCellUraIdentityComposer
    {
        #region Constructor

        protected TdscdmaServingCellUraIdentityComposer()
        {


        }

        #endregion

        #region ComposerTask Definitions

        /// <summary>
        /// Builds a new Choice task on every access, pairing each receiver's identity filter with
        /// its handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                       (
                       ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                       ComposerTaskBuilder.Receive<RrcSystemInformationBlock2>(msg => msg.IsMessage(MessageIdentity.TSCDMA_RRCSYSINFO2), OnRrcSystemInformationBlock2)
                       );
            }
        }

        #endregion

        #region Event Handlers
        private void OnRrcSystemInformationBlock2(RrcSystemInformationBlock2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Reads the list only after decoding succeeds, and uses only the first entry of
                // the URA identity list, cast to int.
                base.CreateIfChanged(msg.UtcTime, (int)msg.contents.ura_IdentityList._sequence_1[0].UraIdentity);
            }
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion

    }

}
