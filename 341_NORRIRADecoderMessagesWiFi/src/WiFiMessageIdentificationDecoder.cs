namespace NORRIRA.Decoder.Messages.WiFi
{
    using System;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    public class WiFiMessageIdentificationDecoder : Decoder
    {
        protected override Type RootType
        {
            get
            {
                // Report type is then chosen by the byte at bit 8.
                return typeof(NorriraWiFiMessage);
            }
        }

        protected override void OnRegisterSupportedItems()
        {
            // Must match the producer check in NorriraWiFiMessage.IdentifyMessage, which rejects
            // frames from other producers.
            this.AddSupportedItem(FrameProducerIdentity.WiFiFrameData);
        }
    }
}
