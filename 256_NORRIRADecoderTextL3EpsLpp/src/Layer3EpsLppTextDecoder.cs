namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using System;
    using System.Text;
    using Decoder = NORRIRA.Decoder.Framework.Text.Decoder;

    /// <summary>
    /// Layer3EpsLppTextDecoder class for the text decoder
    /// </summary>
    public class Layer3EpsLppTextDecoder : Decoder
    {
        /// <summary>
        /// Protected property StartType carries the type information.
        /// </summary>
        protected override Type StartType
        {
            get { return typeof(PcGeneratedLayer3EpsLppMessage); }
        }

        /// <summary>
        /// Method to register supported top level messages.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.Layer3EpsLppMessage);
        }
    }
}
