namespace NORRIRA.Decoder.Text.Internal
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    public class InternalTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets the start type. This would be the message that starts the parsing. 
        /// This type must have the FormatMessage() function in one of the partial classes corresponding to this type
        /// </summary>
        protected override Type StartType
        {
            get
            {
                return typeof(InternalMessage);
            }
        }

        /// <summary>
        /// Registers the producer/message key for this decoder.  
        /// This is needed for parsing the output of the correct decoder
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.LogfileProducer);
            this.AddSupportedItem(ProducerIdentity.WCDMAProducer);
            this.AddSupportedItem(ProducerIdentity.CDMAProducer);
			this.AddSupportedItem(ProducerIdentity.GSMSource);
			this.AddSupportedItem(ProducerIdentity.LTEProducer);
            this.AddSupportedItem(ProducerIdentity.TDSCDMAProducer);
            this.AddSupportedItem(ProducerIdentity.TDSCDMAScannerProducer);

            this.AddSupportedItem(ProducerIdentity.InternalProducer);
        }
    }
}
