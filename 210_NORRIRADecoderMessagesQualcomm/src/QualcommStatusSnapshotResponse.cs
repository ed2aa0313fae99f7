namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// Status Snapshot
    /// </summary>
    [Serializable]
    [MessagePathAttribute(@"Mode Reports;Qualcomm;CDMA-1xEVDO")]
    [MessageAttribute((MessageIdentity)(0x6863))]
    [DisplayName("Status Snapshot")]
    [ParentMessageAttribute((byte)0x63, typeof(QualcommDiagnosticsResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommStatusSnapshotResponse : QualcommDiagnosticsResponseMessage
    {
        
        /// <summary>
        /// Identifies the message specified within the bit stream passed in the cursor.
        /// </summary>
        /// <param name="manager">
        /// the hierarchy manager representing the log packet or message in which the message identified is contained.
        /// </param>
        /// <param name="cursor">
        /// The current cursor item.
        /// </param>
        /// <param name="data">
        /// The data frame containing the data for the log packet or message
        /// </param>
        /// <param name="context">
        /// Any within group results and context information of the parent group to use.
        /// </param>
        /// <returns>
        /// The newly create message, or exception if the DataFrame parameter does not specify
        /// the QualcommStatusSnapshotResponse message.
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStatusSnapshotResponse));
        }
        
        /// <summary>
        /// Internal use only. Called from the Message Identification system, this method
        /// forwards the call to create the message to the constructor
        /// </summary>
        /// <param name="identity">
        /// The MessageIdentity of the message type.
        /// </param>
        /// <param name="data">
        /// The source of the data.
        /// </param>
        /// <returns>
        /// The newly created message
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommStatusSnapshotResponse(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the QualcommStatusSnapshotResponse class.
        /// </summary>
        /// <param name="identity">
        /// The MessageIdentity of the message type.
        /// </param>
        /// <param name="data">
        /// The source of the data.
        /// </param>
        protected QualcommStatusSnapshotResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Optional Contents
        /// </summary>
        public IeQualcommStatusSnapshotContents OptionalContents
        {
            get
            {
                return this.optionalContents;
            }
            internal set
            {
                this.optionalContents = value;
            }
        }
        
        private IeQualcommStatusSnapshotContents optionalContents
        ;
        
        /// <summary>
        /// Resolves all DataItems within the message structure and creates the associated
        /// data item trees located within the message object.
        /// </summary>
        /// <param name="frame">
        /// The data frame containing the data.
        /// </param>
        /// <param name="cursor">
        /// The cursor, designating start bit, start byte and direction within the data.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if ((cursor.BitsLeft >= 280))
            {
                IeQualcommStatusSnapshotContents OptionalContents = new IeQualcommStatusSnapshotContents();
                OptionalContents.Decode(frame, cursor, context);
                this.OptionalContents = OptionalContents;
            }
        }
    }
}
