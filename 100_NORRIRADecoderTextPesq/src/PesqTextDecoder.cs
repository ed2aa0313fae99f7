namespace NORRIRA.Decoder.Text.Pesq
{
    using System;

    /// <summary>
    /// Text decoder for the PESQ protocol messages.
    /// </summary>
    public class PesqTextDecoder : Framework.Text.Decoder
    {
        /// <summary>
        /// Register message inside base class for the supported PESQ protocols
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.PESQ));
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.PESQ_ERROR));
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.PESQ_LOG_INDEX));
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.FREQ_AQM_REPORT));
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.PESQ_AQM_REPORT));
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.PSQM_REPORT));
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.AQM_LISTEN_REPORT));
            AddSupportedItem((IdentityRepository.ProducerIdentity)(IdentityRepository.ProtocolIdentity.AQM_TALK_REPORT));
        }

        /// <summary>
        /// Gets the start type for the text decoder.
        /// </summary>
        protected override Type StartType
        {
            get
            {
                return typeof(PesqBaseMessage);
            }
        }
    }
}
