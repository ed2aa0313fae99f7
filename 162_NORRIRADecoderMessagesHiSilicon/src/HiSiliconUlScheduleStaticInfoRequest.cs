using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using System.ComponentModel;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// UL Schedule Static Info Request
    /// </summary>
    [Serializable()]
    [Message((MessageIdentity)65389)]
    [ParentMessageAttribute(527, typeof(HiSiliconCommandRequestMessage))]
    [DisplayName("UL Schedule Static Info Request")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUlScheduleStaticInfoRequest : HiSiliconCommandRequestMessage
        {
            private uint messageId;
            private StartSwitch16 startSwitch;
            private ushort reportPeriod;
    
        /// <summary>
        /// IdentifyMessage method.
        /// </summary>
        /// <param name="manager">The HierarchyManager.</param>
        /// <param name="cursor">The Cursor.</param>
        /// <param name="data">The Frame.</param>
        /// <param name="context">The MessageIdentificationContext.</param>
        /// <returns>A Message object.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUlScheduleStaticInfoRequest));
        }

        /// <summary>
        /// CreateMessage method.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        /// <returns>A Message object.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUlScheduleStaticInfoRequest(identity, data);
        }

        /// <summary>
        /// HiSiliconUlScheduleStaticInfoRequest constructor.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        protected HiSiliconUlScheduleStaticInfoRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the MessageId property.
        /// </summary>
        public uint MessageId
            {
        get
        {
            return this.messageId;
        }
        internal set
        {
            this.messageId = value;
        }
    }

        /// <summary>
        /// Gets or sets the StartSwitch property.
        /// </summary>
        public StartSwitch16 StartSwitch
            {
        get
        {
            return this.startSwitch;
        }
        internal set
        {
            this.startSwitch = value;
        }
    }

        /// <summary>
        /// Gets or sets the ReportPeriod property.
        /// </summary>
        public ushort ReportPeriod
            {
        get
        {
            return this.reportPeriod;
        }
        internal set
        {
            this.reportPeriod = value;
        }
    }
    
        /// <summary>
        /// This method decodes the Message
        /// </summary>
        /// <param name="frame">The DataFrame to be decoded.</param>
        /// <param name="cursor">The Cursor to be used for decoding.</param>
        /// <param name="context">The DecoderContext.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int startSwitch = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.StartSwitch = (StartSwitch16)startSwitch;
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.ReportPeriod < 200 || this.ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning(Strings.ReportPeriod_IncorrectRange, this.ReportPeriod, Strings.CorrectedRange, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
