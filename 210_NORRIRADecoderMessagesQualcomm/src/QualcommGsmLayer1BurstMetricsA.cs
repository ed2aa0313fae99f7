using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// GSM L1 Burst Metrics (TS1) message.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(21061, typeof(QualcommGsmLogrecordMessage)), Message(34629), DisplayName("GSM L1 Burst Metrics (TS1)")]
    public partial class QualcommGsmLayer1BurstMetricsA : QualcommGsmLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommGsmLayer1BurstMetricsA(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private IeQ_GsmLayer1BurstMetricsContents edu;

        /// <summary>
        /// Create instance via <see cref="Message.Identifier"/>.
        /// </summary>
        /// <param name="manager"> Contains all identified messages. </param>
        /// <param name="cursor"> Contains the current position in the frame. </param>
        /// <param name="data"> Contains the current frame. </param>
        /// <param name="context"> Contains additional information about the current identification. </param>
        /// <returns> An instance of <see cref="QualcommGsmLayer1BurstMetricsA"/> if the current identification succeeded. Null if the identification failed. </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1BurstMetricsA));
        }

        /// <summary>
        /// Create instance via <see cref="Message.Factory"/>.
        /// </summary>
        /// <param name="identity"> Contains identity of the message to create. </param>
        /// <param name="data"> Contains data which actually defines the message (same as <see cref="Message.Frame"/>). </param>
        /// <returns> An instance of <see cref="QualcommGsmLayer1BurstMetricsA"/>. </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmLayer1BurstMetricsA(identity, data);
        }

        /// <summary>IEQ Layer 1 Burst Metrics</summary>
        public IeQ_GsmLayer1BurstMetricsContents contents
        {
            get
            {
                return this.edu;
            }

            internal set
            {
                this.edu = value;
            }
        }

        /// <summary>
        /// Decodes the given data.
        /// <param name="frame"> Contains the data to decode. </param>
        /// <param name="cursor"> Contains the current position in the given data. </param>
        /// <param name="context"> Contains additional information about decoding process. </param>
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeQ_GsmLayer1BurstMetricsContents contents = new IeQ_GsmLayer1BurstMetricsContents();
            contents.Decode(frame, cursor, context);
            this.contents = contents;
        }
    }
}
