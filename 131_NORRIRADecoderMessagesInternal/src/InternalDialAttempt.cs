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
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// Message containing the Dial Attempt Report
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Dial Attempt Report")]
    [Message(MessageIdentity.DIAL_ATTEMPT_REPORT)]
    [ParentMessage((uint)InternalMessages.DIALING_ATTEMPT_REPORT, typeof(GenericInternalMessage))]
    public class InternalDialAttempt : GenericInternalMessage
    {
        #region Members
        private byte cq;
        private TagPHONE_NUMBER cr;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalDialAttempt));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalDialAttempt(identity, data);
        }
        #endregion //Static Methods
        
        #region illegal constructor
        
        // illegal constructor for this class (must not be used) 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InternalDialAttempt(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion // illegal constructor

        #region Properties

        /// <summary>
        /// Number of digits in the PHONE_NUMBER field. Following this field
        /// there is the dial string, consisting of the PHONE_NUMBER
        /// </summary>
        public byte PhoneNumberLength
        {
            get { return cq; }
            internal set { cq = value;}            
        }
        /// <summary>
        /// Optional PHONE_NUMBER
        /// </summary>
        public TagPHONE_NUMBER OptionalPHONE_NUMBER
        {
            get { return cr; }
            internal set { cr = value;}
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
            
			// Number of digits in the PHONE_NUMBER field. Following this field
			// there is the dial string, consisting of the PHONE_NUMBER
			PhoneNumberLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			//Optional PHONE_NUMBER
			if(PhoneNumberLength > 0)
			{
				TagPHONE_NUMBER LcOptionalPHONE_NUMBER = new TagPHONE_NUMBER();
				LcOptionalPHONE_NUMBER.Decode(frame, cursor, context, PhoneNumberLength);
				OptionalPHONE_NUMBER = LcOptionalPHONE_NUMBER;
			}
        }
        #endregion // Public Decoding Methods

        #region TagPHONE_NUMBER Class
        /// <summary>
        /// TagPHONE_NUMBER
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPHONE_NUMBER
        {
            #region Members
            private IeAsciiString_8bit cs;
            #endregion // Members

            #region Properties
                /// <summary>
                /// PHONE_NUMBER
                /// </summary>
                public IeAsciiString_8bit PhoneNumber
                {
                    get { return cs; }
                    internal set { cs = value; }
                }
            #endregion // Properties

            #region Public Decoding Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PhoneNumberLength)
            {
                //decode members
				// PHONE_NUMBER
				IeAsciiString_8bit LcPhoneNumber = new IeAsciiString_8bit();
				LcPhoneNumber.Decode(frame, cursor, context, (ushort)PhoneNumberLength);
				PhoneNumber = LcPhoneNumber;
            }
            #endregion // Public Decoding Methods
        }
        #endregion // TagPHONE_NUMBER Class
    }
}
