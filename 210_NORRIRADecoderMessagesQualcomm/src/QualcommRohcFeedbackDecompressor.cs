using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This log packet reports ROHC feedback decompressor information.
    /// </summary>
    [Serializable]
    [DisplayName("ROHC Feedback Decompressor")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4964, typeof(QualcommLogrecordMessage))]
    [Message((MessageIdentity)(58407))]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    public class QualcommRohcFeedbackDecompressor : QualcommLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommRohcFeedbackDecompressor));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommRohcFeedbackDecompressor(identity, data);
        }
        protected QualcommRohcFeedbackDecompressor(MessageIdentity identity, Frame data) : base(identity, data) {}

        private byte version;
        /// <summary>
        /// ROHCVersion
        /// </summary>
        public byte Version
        {
            get
            {
                return this.version;
            }
            internal set
            {
                this.version = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
