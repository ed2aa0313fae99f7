using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.TravelPilot
{
    /// <summary>
    /// Decoder for the TravelPilot message.
    /// </summary>
    public class MessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Gets the root type of the message
        /// </summary>
        /// <value>The type of the root.</value>
        protected override Type RootType
        {
            get { return typeof(Telegram); }
        }

        /// <summary>
        /// Called after the constructor is finished. The derived classes will
        /// have a chance to define what producers and messages they support
        /// by calling AddSupportedItem.
        /// </summary>
        /// <seealso cref="NORRIRA.Decoder.Framework.MessageIdentification.Decoder.AddSupportedItem"/>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.TravelPilotTelegram);
        }
    }
}
