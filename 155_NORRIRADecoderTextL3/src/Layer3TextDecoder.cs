/*
 * Registers a text decoder for the UMTS layer 3 producer identity and reports
 * PcGeneratedLayer3Message to the base Decoder as the message type it starts from.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using System;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// ILM text decoder for OTA2 layer 3 messages.
    /// </summary>
    public class Layer3TextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        protected override Type StartType
        {
            get
            {
                return typeof(PcGeneratedLayer3Message);
            }
        }

        /// <summary>
        /// Adds the only supported item this decoder declares.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.PcGeneratedMessageLayer3Umts);
        }
    }
}
