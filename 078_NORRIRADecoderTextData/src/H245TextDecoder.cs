/*
 * Text decoder that accepts messages from the TCP message producer and begins decoding them at the
 * H245Message type.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Data
{
    public class H245TextDecoder : Framework.Text.Decoder
    {
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(BuiltinProducerIdentity.TcpMessage);
        }

        protected override Type StartType
        {
            get { return typeof(H245Message); }
        }
    }
}
