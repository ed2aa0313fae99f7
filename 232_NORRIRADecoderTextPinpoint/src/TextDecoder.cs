using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pinpoint;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pinpoint
{
    /// <summary>
    /// TextDecoder
    /// </summary>
    public class TextDecoder : Framework.Text.Decoder
    {
        /// <summary>
        /// Gets root level message type
        /// </summary>
        protected override Type StartType
        {
            get
            {
                return typeof(BaseMessage);
            }
        }

        /// <summary>
        /// Registers message handler methods for a given set of message type
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem((ProducerIdentity)49153);
        }
    }
}
