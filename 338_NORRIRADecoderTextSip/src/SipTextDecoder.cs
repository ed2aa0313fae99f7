/*
 * SIP text decoder whose decoding starts from the SipBaseMessage type and which adds no supported
 * items of its own.
 */
namespace NORRIRA.Decoder.Text.Sip
{
    using NORRIRA.Decoder.Framework.Text;
    public class SipTextDecoder : Decoder
    {
        protected override System.Type StartType
        {
            get
            {
                return typeof(SipBaseMessage);
            }
        }
        protected override void OnRegisterSupportedItems()
        {
        }
    }
}
