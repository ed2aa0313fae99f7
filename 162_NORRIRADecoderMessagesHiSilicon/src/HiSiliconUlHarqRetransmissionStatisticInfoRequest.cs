using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Resources;
using System.Security;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Representing the UL HARQ Retransmission Statistic Info Request on NORRIRA.
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSilicon_UlHarqRetransmissionStatisticInfoRequest)]
    [DisplayName("UL HARQ Retransmission Statistic Info Request")]
    [ParentMessageAttribute((uint)539, typeof(HiSiliconCommandRequestMessage))]
    public partial class HiSiliconUlHarqRetransmissionStatisticInfoRequest : HiSiliconCommandRequestMessage
    {
        private uint _messageId;
        private StartSwitch16 _startSwitch;
        private ushort _reportPeriod;
 
        #region Initialization
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager <see cref="HierarchyManager"/>.</param>
        /// <param name="cursor">The cursor position in the data frame.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        /// <param name="context">The message identification context, <see cref="MessageIdentificationContext"/>.</param>
        /// <returns>The decoded message.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HiSiliconUlHarqRetransmissionStatisticInfoRequest));
        }
        
                /// <summary>
        /// Creates a message from identity and serialized object. Invoked when removing from repository.
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        /// <returns>The decoded message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUlHarqRetransmissionStatisticInfoRequest(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconUlHarqRetransmissionStatisticInfoRequest"/> class.
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The <see cref="Frame"/> which contains the data bits for the message.</param>
        protected HiSiliconUlHarqRetransmissionStatisticInfoRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets the Message GUID of baseband log packet which needs query.
        /// </summary>
        /// <value>The Message GUID of baseband log packet which needs query.</value>
        public uint MessageId
        {
            get
            {
                return _messageId;
            }
            internal set
            {
                _messageId = value;
            }
        }
        
        /// <summary>
        /// Gets the control command whether start or stop query.
        /// </summary>
        /// <value>The control command whether start or stop query.</value>
        public StartSwitch16 StartSwitch
        {
            get
            {
                return _startSwitch;
            }
            internal set
            {
                _startSwitch = value;
            }
        }
        
        /// <summary>
        /// Gets the period to report baseband log packet in milliseconds
        /// </summary>
        /// <value>The period to report baseband log packet in milliseconds</value>
        public ushort ReportPeriod
        {
            get
            {
                return _reportPeriod;
            }
            internal set
            {
                _reportPeriod = value;
            }
        }
        
        /// <summary>
        /// Decode the message. 
        /// </summary>
        /// <param name="frame">The data <see cref="DataFrame"/> to decode from.</param>
        /// <param name="cursor">The position <see cref="Cursor"/> to start from.</param>
        /// <param name="context">The decoder context <see cref="DecoderContext"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = frame.Data.ToUInt32LittleEndian(cursor);
            StartSwitch = (StartSwitch16)frame.Data.ToUInt32LittleEndian(cursor, 16);
            ReportPeriod = frame.Data.ToUInt16LittleEndian(cursor);
            if (ReportPeriod < 200 
                || ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning(Gettext("REPORT_PERIOD_VALUE_OUT_OF_RANGE"), ReportPeriod, Gettext("REPORT_PERIOD_FIELD"), cursor.BitPosition-16, cursor.BitPosition-1);
            }
        }
    }
}
