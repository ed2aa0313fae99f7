namespace NORRIRA.Decoder.Text.Dorleren
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Decoder for Dorleren messages.
    /// </summary>
    public class DorlerenTextDecoder : Decoder
    {
        /// <summary>
        /// Gets message type that can be used to start decoding from. If this message is not decoded, message decode fails entirely.
        /// </summary>
        protected override System.Type StartType
        {
            get
            {
                return typeof(Base);
            }
        }

        /// <summary>
        /// This function is used to register supported message identities to a decoder. It is here explicitly visible for this decoder to demonstrate
        /// how to register mandatory message types that each decoder must register. It is preferred to steer registering with help of message attribute
        /// and adding the mandatory as a range. This is due to the fact that some of the mandatory messages may sometimes start functioning properly and
        /// this way there is no need to change anything ever.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.Dorleren);
        }
    }
}
