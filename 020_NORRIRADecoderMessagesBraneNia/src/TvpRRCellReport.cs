#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// RR Decoded Cell Info for current and neighbour cells.
    /// </summary>
    [Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(TvpMessages.TP_Norrira_SE_L3_RR_Cell_Report, typeof (TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.TP_Norrira_SE_L3_RR_Cell_Report)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RR Cell Report")]
    public class TvpRRCellReport : TvpMessage
    {
        /// <summary>
        /// Tries to identify an incoming message. If the message is unknown to this decoder the implementation
        /// should return null. This indicates to the framework that the message is allowed to be decoded by
        /// another decoder. If the message is known to this decoder a message instance describing the layer
        /// semantics of the message can be returned by calling <see cref="DecodedMessage.InternalCreateMessage "/>
        /// from within this method.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRRCellReport));
        }

        /// <summary>
        /// Creates a message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpRRCellReport(identity, data);
        }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected TvpRRCellReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <value>This is the IeTvpS3Info_t OptionalcS3Info property used internally to get the
        /// property from the internal NORRIRA.Decoder.Messages.BraneNia.TvpRRCellReport.cS3</value>
        /// <exclude />
        public IeTvpS3Info_t OptionalcS3Info { get; internal set; }
         
        /// <value>This is the IeTvpS13Info_t OptionalcS13Info property used internally to get the
        /// property from the internal NORRIRA.Decoder.Messages.BraneNia.TvpRRCellReport.cS13</value>
        /// <exclude />
        public IeTvpS13Info_t OptionalcS13Info { get; internal set; }

        /// <value>This is the IeGPRS_CellOptionsExtension OptionalcGPRSOptExt property used internally to get the
        /// property from the internal NORRIRA.Decoder.Messages.BraneNia.TvpRRCellReport.cgpr</value>
        /// <exclude />
        public IeGPRS_CellOptionsExtension OptionalcGPRSOptExt { get; internal set; }
        
        /// <value>This is the IeTvpS6Info_t OptionalcS6Info property used internally to get the
        /// property from the internal NORRIRA.Decoder.Messages.BraneNia.TvpRRCellReport.cS6</value>
        /// <exclude />
        /// <summary>
        /// An optional C6 element
        /// </summary>
        public IeTvpS6Info_t OptionalcS6Info { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            bool isFaulty = false;

            while (!isFaulty)
            {
                if (this.OptionalcS3Info == null && DataBitConverter.TryBitsBigEndian((frame.Data), cursor, 8, 0))
                {
                    var cS3 = new IeTvpS3Info_t();
                    cS3.Decode(frame, cursor, context);
                    this.OptionalcS3Info = cS3;
                    continue;
                }

                if (this.OptionalcS6Info == null && DataBitConverter.TryBitsBigEndian((frame.Data), cursor, 8, 1))
                {
                    var cS6 = new IeTvpS6Info_t();
                    cS6.Decode(frame, cursor, context);
                    this.OptionalcS6Info = cS6;
                    continue;
                }

                if (this.OptionalcS13Info == null && DataBitConverter.TryBitsBigEndian((frame.Data), cursor, 8, 2))
                {
                    var cS13 = new IeTvpS13Info_t();
                    cS13.Decode(frame, cursor, context);
                    this.OptionalcS13Info = cS13;
                    continue;
                }

                if (this.OptionalcGPRSOptExt == null && DataBitConverter.TryBitsBigEndian((frame.Data), cursor, 8, 3))
                {
                    var cgpr = new IeGPRS_CellOptionsExtension();
                    cgpr.Decode(frame, cursor, context);
                    this.OptionalcGPRSOptExt = cgpr;
                    continue;
                }

                isFaulty = true;
            }

        }
    }
}
