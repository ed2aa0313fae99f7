using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// SIP message identification decoder
    /// </summary>
    public class SipMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Gets the type to be used as root message in the message tree
        /// </summary>
        protected override System.Type RootType
        {
            get
            {
                return typeof(SipBaseMessage);
            }
        }

        /// <summary>
        /// Registers all the supported command codes
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
        }
    }
}
