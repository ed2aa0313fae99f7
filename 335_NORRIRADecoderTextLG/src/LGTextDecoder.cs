using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.LG
{
    /// <summary>
    /// Decoder class for LG technology.
    /// </summary>
    public class LGTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Get RelayedDecoders Base Types.
        /// </summary>
        protected override System.Collections.Generic.ICollection<System.Type> RelayedDecodersBaseTypes
        {
            get
            {
                System.Collections.Generic.ICollection<System.Type> baseTypes = new System.Collections.Generic.List<System.Type>();
                baseTypes.Add(typeof(NORRIRA.Decoder.Text.Internal.GenericInternalMessage));
                baseTypes.Add(typeof(NORRIRA.Decoder.Text.L3Eps.EpsLayer3Message));
                return baseTypes;
            }
        }

        /// <summary>
        /// StartType used to start decoding of the messages.
        /// </summary>
        protected override System.Type StartType
        {
            get { return typeof(NORRIRA.Decoder.Text.LG.LGMessage); }
        }

        /// <summary>
        /// Called after registration of the Messages and Parsers whose ProducerId are supported
        /// by the LTE Text Decoder.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.DISCRIMINATOR_LG);
        }
    }
}
