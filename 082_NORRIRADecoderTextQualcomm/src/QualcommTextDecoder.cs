namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Written: the text decoder of the Qualcomm messages, which 071's Qualcomm module registers by name
    /// (OnRegisterTextFormatting) and which stood nowhere. Like the other text decoders (170, 310) it finds the formatters
    /// of this assembly by their [Message] identity, and it takes the messages of the producers that 210's Qualcomm
    /// identification decoder takes (the same numbers).
    /// </summary>
    public class QualcommTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>A type of this assembly: the formatters are looked up in its assembly.</summary>
        protected override Type StartType
        {
            get { return typeof(QualcommLogrecordMessage); }
        }

        /// <summary>Registers the producers whose messages this decoder formats.</summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem((ProducerIdentity)8214);
            this.AddSupportedItem((ProducerIdentity)16385);
            this.AddSupportedItem((ProducerIdentity)16388);
            this.AddSupportedItem((ProducerIdentity)4092);
            this.AddSupportedItem((ProducerIdentity)8196);
            this.AddSupportedItem((ProducerIdentity)8197);
            this.AddSupportedItem((ProducerIdentity)8198);
            this.AddSupportedItem((ProducerIdentity)8206);
            this.AddSupportedItem((ProducerIdentity)4090);
            this.AddSupportedItem((ProducerIdentity)8199);
            this.AddSupportedItem((ProducerIdentity)4082);
            this.AddSupportedItem((ProducerIdentity)65344);
        }
    }
}
