using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// Message containing the ProtocolFramesMissing Report
    /// </summary>
    [Serializable]
    [DisplayName("Protocol Frames Missing Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PROTOCOL_FRAMES_MISSING_REPORT)]
    [ParentMessage((uint)InternalMessages.PROTOCOL_FRAMES_MISSING_REPORT, typeof(GenericInternalMessage))]
    public class InternalProtocolFramesMissing : GenericInternalMessage
    {
        #region Members
        private ushort ck;
        private ushort cl;
        private TagTVP cm;
        #endregion // Members

        #region Static Methods
        //no other constructors as this class must be completed with parent's attributes.
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static new Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            //construct the log message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalProtocolFramesMissing));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalProtocolFramesMissing(identity, data);
        }
        #endregion //Static Methods
        
        #region illegal constructor
        
        // illegal constructor for this class (must not be used) 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InternalProtocolFramesMissing(MessageIdentity identity, Frame data) : base(identity, data){}
      
        #endregion // illegal constructor

        #region Properties

        /// <summary>
        /// ID of the last successfully decoded record
        /// </summary>
        public ushort PreviousRecord
        {
            get { return ck; }
            internal set { ck = value; }            
        }
        /// <summary>
        /// ID of the record that has triggered this report 
        /// </summary>
        public ushort CurrentRecord
        {
            get { return cl; }
            internal set { cl = value;}            
        }
        /// <summary>
        /// Optional TVP
        /// </summary>
        public TagTVP OptionalTVP
        {
            get { return cm; }
            internal set { cm = value;}
        }
        #endregion
        
        #region Public Decoding Methods
        /// <summary>
        /// Takes the data that has been supplied at creation and 
        /// extracts relevant information from it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //parent always first
            base.DecodeMessage(frame, cursor, context);  
            
			// ID of the last successfully decoded record
			PreviousRecord = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// ID of the record that has triggered this report
			CurrentRecord = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			//Optional TVP
			//TLV: Check that there is sufficient length remaining 
			if(cursor.BitsLeft >= 16)
			{
				TagTVP LcOptionalTVP = new TagTVP();
				LcOptionalTVP.Decode(frame, cursor, context);
				OptionalTVP = LcOptionalTVP;
			}
        }
        #endregion // Public Decoding Methods

        #region TagTVP Class
        /// <summary>
        /// TagTVP
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTVP
        {
            #region Members
            private ushort cn;
            #endregion // Members

            #region Properties
                /// <summary>
                /// SlaveErrorIndications
                /// </summary>
                public ushort SlaveErrorIndications
                {
                    get { return cn; }
                    internal set { cn = value; }
                }
            #endregion // Properties

            #region Public Decoding Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //decode members
				// SlaveErrorIndications
				SlaveErrorIndications = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            #endregion // Public Decoding Methods
        }
        #endregion // TagTVP Class
    }
}
