using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Is called when the UmtsLayer3Message has been identified.
    /// </summary>
    public class PritatroMessageIdentificationDecoder : Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Identification for this decoder starts from the general-format message type.
        /// </summary>
        protected override System.Type RootType { get { return typeof(PritatroGeneralFormatMessage); } }

        protected override ICollection<System.Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every read, so a caller that changes it does not affect
                // later reads.
                var types = new List<System.Type>();
                types.Add(typeof(Layer3Message));
                return types;
            }
        }
        /// <summary>
        /// Register all supported ProducerIdentities. If your class support the same ProducerIdentity as an already existing class (MessageIdentificationDecoder) your class will win.
        /// If you do not want your class to be replaced you can use a ProducerIdentity unique for your class.
        /// If you want to be replaced, you can use another existing ProducerIdentity or ProducerIdentity.MessageIdentificationDecoder.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // These numeric producer identities are registered by value; changing one makes this
            // decoder stop handling that producer.
            this.AddSupportedItem((ProducerIdentity)8213);//PritatroReportGSMSystemInformation 
            this.AddSupportedItem((ProducerIdentity)8200);//PritatroReportGSML3 

            this.AddSupportedItem((ProducerIdentity)4095);
        }
    }
}
