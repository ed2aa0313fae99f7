/*
 * Sets up message identification for the PCTEL frame hierarchy, which starts at PctelBaseMessage.
 * Results are relayed to decoders derived from GenericInternalMessage. It differs from the
 * API-layer decoder only in its root type and its supported items: the current and old wrapper
 * identities plus five API command identities.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Decoder identifying the message related to the PCTEL layer.
    /// </summary>
    public class PctelMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            // A fresh list is returned on each read, as in the API-layer decoder.
            get { return new List<Type>() { typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage) }; }
        }

        protected override Type RootType
        {
            get { return typeof(PctelBaseMessage); }
        }

        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.PctelMessage);
            // The old-format identity is registered beside the current one, since PctelMessageOld
            // is identified under this same root and re-dispatches its frames into the
            // PctelMessage branch.
            this.AddSupportedItem(ProducerIdentity.PctelMessageOld);
            this.AddSupportedItem(ProducerIdentity.PctelTopNPilotApiCommand);
            this.AddSupportedItem(ProducerIdentity.PctelRssiChannelApiCommand);
            this.AddSupportedItem(ProducerIdentity.PctelSpectrumAnalysisApiCommand);
            this.AddSupportedItem(ProducerIdentity.PctelEnhancedPowerScanApiCommand);
            this.AddSupportedItem(ProducerIdentity.PctelStopScanApiCommand);
        }
    }
}
