namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The plugin entry point for the EPS Layer 3 text decoder.
    /// </summary>
    public class Layer3EpsTextDecoder : Decoder
    {
        /// <summary>
        /// Gets a System.Type that describes what messages this Decoder implementation can handle the formatting of.
        /// </summary>
        protected override Type StartType => typeof(PcGeneratedLayer3EpsMessage);
        
        /// <summary>
        /// Called when this is registered with the DecoderRegistry
        /// In this function we select what producers are supported
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.PcGeneratedMessageLayer3Eps);
        }
    }
}
