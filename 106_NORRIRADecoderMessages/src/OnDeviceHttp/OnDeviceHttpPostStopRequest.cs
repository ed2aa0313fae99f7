namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Http Post Stop Request
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HttpPostStopRequest)]
    [System.ComponentModel.DisplayName("HTTP Post Stop Request")]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            33,
            1}, typeof(OnDeviceHttp.OnDeviceHttpMessage))]
    public class OnDeviceHttpPostStopRequest : OnDeviceHttpMessage
    {
        
        private long id;
        
        /// 
        /// <summary>
        /// Create and initialize an instance of 'OnDeviceHttpPostStopRequest'
        /// </summary>
        /// <param name="manager">An instance of the Hierarchy Manager</param>
        /// <param name="cursor">A Cursor object</param>
        /// <param name="data">The data frame</param>
        /// <param name="context">The decoder context</param>
        ///
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpPostStopRequest));
        }
        
        /// 
        /// <summary>
        /// Create a new instance of this message
        /// </summary>
        /// <param name="identity">The identity of this message</param>
        /// <param name="data">The message frame containing the data</param>
        ///
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Call constructor
            return new OnDeviceHttpPostStopRequest(identity, data);
        }
        
        protected OnDeviceHttpPostStopRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// 
        /// <summary>
        /// Session Id
        /// </summary>
        public long Id
        {
            get
            {
                return this.id;
            }
            internal set
            {
                this.id = value;
            }
        }
        
        /// 
        /// <summary>
        /// Decode _HttpPostStopRequestMessage_ message from a Frame
        /// </summary>
        /// <param name="frame">A frame containing the message</param>
        /// <param name="cursor">A Cursor object</param>
        ///
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode base
            base.DecodeMessage(frame, cursor, context);

            // Decode session id
            this.Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);

        }
        

    }
}
