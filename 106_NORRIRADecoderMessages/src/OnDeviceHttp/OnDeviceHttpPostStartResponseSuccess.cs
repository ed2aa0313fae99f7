namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// HTTP POST Start Response
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HttpPostStartResponseSuccess)]
    [System.ComponentModel.DisplayName("HTTP Post Start Response Success")]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            32,
            2}, typeof(OnDeviceHttp.OnDeviceHttpMessage))]
    public class OnDeviceHttpPostStartResponseSuccess : OnDeviceHttpMessage
    {
        
        private long id;
        
        /// 
        /// <summary>
        /// Create and initialize an instance of 'OnDeviceHttpPostStartResponseSuccess'
        /// </summary>
        /// <param name="manager">An instance of the Hierarchy Manager</param>
        /// <param name="cursor">A Cursor object</param>
        /// <param name="data">The data frame</param>
        /// <param name="context">The decoder context</param>
        ///
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpPostStartResponseSuccess));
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
            return new OnDeviceHttpPostStartResponseSuccess(identity, data);
        }
        
        protected OnDeviceHttpPostStartResponseSuccess(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// 
        /// <summary>
        /// Session id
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
        /// Decode HttpPostStartResponseSuccessMessage message from a Frame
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
