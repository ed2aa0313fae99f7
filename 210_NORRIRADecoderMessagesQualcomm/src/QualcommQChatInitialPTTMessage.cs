namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [ParentMessage(0x8d8, typeof(QualcommBrewHeaderMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [Message((MessageIdentity)0xe3d8)]
    [DisplayName("QChat Initial PTT Event")]
    [MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    public partial class QualcommQChatInitialPTTMessage : QualcommBrewHeaderMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommQChatInitialPTTMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private uint clientDescriptor;
        private QChatInitialPTTStatus initialPtt;

        /// <summary>
        /// Gets the client descriptor of the Qualcomm QChat initial PTT message.
        /// </summary>
        public uint ClientDescriptor
        {
            get
            {
                return this.clientDescriptor;
            }

            /// <summary>
            /// Client Descriptor
            /// </summary>
            internal set
            {
                this.clientDescriptor = value;
            }
        }

        /// <summary>
        /// Gets the initial PTT status of the Qualcomm QChat initial PTT message.
        /// </summary>
        public QChatInitialPTTStatus InitialPTT
        {
            get
            {
                return this.initialPtt;
            }

            /// <summary>
            /// Initial PTT value
            /// </summary>
            internal set
            {
                this.initialPtt = value;
            }
        }

        /// <summary>
        /// This method will decode the Qualcomm QChat initial PTT message.
        /// </summary>
        /// <param name="frame">The dataframe to decode</param>
        /// <param name="cursor">The current cursor position</param>
        /// <param name="context">The decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);
            this.ClientDescriptor = frame.Data.ToUInt32LittleEndian(cursor, 24);
            int tempInitialPTT = frame.Data.ToInt32BigEndian(cursor, 8);
            if (!Enum.IsDefined(typeof(QChatInitialPTTStatus), tempInitialPTT))
            {
                context.AddEnumRangeFaultWarning(Properties.Resources.QChatInitialPTTStatus, tempInitialPTT, cursor.BitPosition - 8, cursor.BitPosition);
            }

            this.InitialPTT = (QChatInitialPTTStatus)tempInitialPTT;
        }

        /// <summary>
        /// IdentifyMessage.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatInitialPTTMessage));
        }

        /// <summary>
        /// Create QualcommQChatInitialPTTMessage instance
        /// </summary>
        /// <param name="identity">message identity</param>
        /// <param name="data">frame</param>
        /// <returns>MessageChannel message instance</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatInitialPTTMessage(identity, data);
        }
    }
}
