/*
 * Decodes a reported-data message whose body is one PDCCH BLER statistics element. DecodeMessage
 * runs the base decoding first and then decodes that element from the same cursor and context,
 * storing it in the property. CreateMessage builds an instance directly, while IdentifyMessage
 * passes this type to DecodedMessage.InternalCreateMessage.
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
    using NORRIRA.IdentityRepository;

    [ParentMessage(0x30A29004, typeof(HiSiliconReportedDataMessage)), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message((MessageIdentity) 0xffcf), Serializable, MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages"), DisplayName("PDCCH BLER CA")]
    public class HiSiliconLteLphyDtViterbiRptPdcchBlerCa : HiSiliconReportedDataMessage
    {
        private IePdcchBlerStastiticInformationCa pdcchBlerStastiticInformationCa;

        protected HiSiliconLteLphyDtViterbiRptPdcchBlerCa(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This runs first because the element below is read from wherever the base decoding
            // leaves the shared cursor.
            base.DecodeMessage(frame, cursor, context);
            IePdcchBlerStastiticInformationCa evaluate = new IePdcchBlerStastiticInformationCa();
            evaluate.Decode(frame, cursor, context);
            // The property is set only after Decode returns, so if Decode throws, the field keeps
            // its default null.
            this.PdcchBlerStastiticInformationCa = evaluate;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteLphyDtViterbiRptPdcchBlerCa(identity, data);
        }

        /// <summary>
        /// The cursor and context arguments are unused here; the call depends only on the manager,
        /// the frame and this type.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtViterbiRptPdcchBlerCa));
        }

        public IePdcchBlerStastiticInformationCa PdcchBlerStastiticInformationCa
        {
            get
            {
                return this.pdcchBlerStastiticInformationCa;
            }

            // Only code in this assembly, such as DecodeMessage, can assign the decoded element.
            internal set
            {
                this.pdcchBlerStastiticInformationCa = value;
            }
        }
    }
}
