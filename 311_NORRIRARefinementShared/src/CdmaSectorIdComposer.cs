namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Presents a CDMA sector identifier based on EVDO overhead messages protocol sector parameters header, equipment disconnect, rat change and CDMA phone state.
    /// </summary>
    [ComposerDependency(MessageIdentity.EvdoOverheadMessagesProtocolSectorParameters)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnologyValue)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneStateValue)]
    public abstract class CdmaSectorIdComposer : NORRIRA.InformationElement.CdmaSectorIdComposer
    {
        /// <summary>
        /// Gets the base composer task of the composer. The task is the top level view of the decoding tree. 
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
               // Each input accepted here is also declared by a ComposerDependency attribute on
               // the class. Unlike the network ID composer, this class stores no phone state or
               // radio technology.
               return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.EvdoOverheadMessagesProtocolSectorParameters); },
                        new ComposerHandler<EvdoOverheadMessagesProtocolSectorParameters>(this.OnEvdoOverheadMessagesProtocolSectorParameters)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.RadioTechnologyValue); },
                        new ComposerHandler<RadioTechnology>(this.OnRadioTechnologyChange)),
                    ComposerTaskBuilder.Receive(
                       (IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.CdmaPhoneStateValue); },
                       new ComposerHandler<CdmaPhoneState>(this.OnCdmaPhoneState)));

            }
        }

        /// <summary>
        /// Renders the CDMA sector identifier.
        /// </summary>
        /// <param name="msg">The EVDO overhead message protocol sector parameters.</param>
        private void OnEvdoOverheadMessagesProtocolSectorParameters(EvdoOverheadMessagesProtocolSectorParameters msg)
        {
            // A message that fails to decode is dropped without rendering OOC.
            if (msg.TryDecodeMessage())
            {
                List<short> sectorIds;

                sectorIds = new List<short>();
                // Each byte pair is reversed before BitConverter.ToInt16, which reads in host byte
                // order. On a little-endian host the pair is therefore read big-endian, so bytes
                // 0x12, 0x34 give 0x1234. The eight values come from bytes 0 to 15, so
                // SectorID_Array must hold at least 16 bytes or the indexing throws.
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[1], msg.SectorParameters.SectorID_Array[0] }, 0));
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[3], msg.SectorParameters.SectorID_Array[2] }, 0));
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[5], msg.SectorParameters.SectorID_Array[4] }, 0));
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[7], msg.SectorParameters.SectorID_Array[6] }, 0));
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[9], msg.SectorParameters.SectorID_Array[8] }, 0));
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[11], msg.SectorParameters.SectorID_Array[10] }, 0));
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[13], msg.SectorParameters.SectorID_Array[12] }, 0));
                sectorIds.Add(BitConverter.ToInt16(new byte[] { msg.SectorParameters.SectorID_Array[15], msg.SectorParameters.SectorID_Array[14] }, 0));

                // The list always has eight entries, in array order.
                this.CreateIfChanged(msg.UtcTime, sectorIds);
            }
        }

        /// <summary>
        /// Renders a CDMA sector identifier OOC.
        /// </summary>
        /// <param name="ie">The equipment disconnected.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Renders a CDMA sector identifier OOC in case the radio technology is 1xRTT or LTE.
        /// </summary>
        /// <param name="ie">The radio technology.</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // This check uses IsNotNullAndInContext rather than IsNotNullAndIsValid. Only 1xRTT
            // and LTE render OOC; EVDO and any other technology leave the sector ID as it is.
            if (InformationElement.IsNotNullAndInContext(ie) && ((ie.Value == NORRIRA.IdentityRepository.RadioTechnology.OneXRtt) || (ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Lte)))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        /// <summary>
        /// Renders a CDMA sector identifier OOC in case the phone state is idle, conversation or inactive extended high rate.
        /// </summary>
        /// <param name="ie">The CDMA phone state.</param>
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // Conversation renders OOC here, although the network ID composer keeps its
                    // value in that state. ExtendedHighRateConversation and any unlisted value
                    // fall to default and keep the sector ID.
                    case CdmaPhoneStateValue.Conversation:
                    case CdmaPhoneStateValue.InactiveExtendedHighRate:
                    case CdmaPhoneStateValue.Idle:
                        this.CreateOutOfContext(ie.UtcTime);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
