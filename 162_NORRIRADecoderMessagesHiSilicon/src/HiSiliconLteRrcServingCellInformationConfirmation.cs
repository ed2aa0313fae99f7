/*
 * Defines the decoder's message type for a HiSilicon command response that confirms LTE RRC
 * serving cell information. The base command response fields are decoded first, and then one
 * contents element decodes itself from where the cursor stops. The decoded element is stored
 * behind a property that only this assembly can set, and identification and creation go through
 * the usual static pair.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;

    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages"), Message((MessageIdentity) 0xff95), ParentMessage(0xd11, typeof(HiSiliconCommandResponseMessage)), DisplayName("LTE RRC Serving Cell Information Confirmation"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class HiSiliconLteRrcServingCellInformationConfirmation : HiSiliconCommandResponseMessage
    {
        private IeLteRrcServingCellInformationContents contents;

        protected HiSiliconLteRrcServingCellInformationConfirmation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Reads the response header so the cursor sits at the start of the contents element;
            // swapping these two steps would decode the element from header bits.
            base.DecodeMessage(frame, cursor, context);
            IeLteRrcServingCellInformationContents information = new IeLteRrcServingCellInformationContents();
            // The element is built fresh on each decode and fills itself from the shared frame,
            // cursor and context.
            information.Decode(frame, cursor, context);
            // Not reached if Decode throws, in which case Contents stays null.
            this.Contents = information;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteRrcServingCellInformationConfirmation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteRrcServingCellInformationConfirmation(identity, data);
        }

        /// <summary>
        /// Read-only to public callers; it holds whatever the last DecodeMessage call produced.
        /// </summary>
        public IeLteRrcServingCellInformationContents Contents
        {
            get
            {
                return this.contents;
            }
            internal set
            {
                this.contents = value;
            }
        }
    }
}
