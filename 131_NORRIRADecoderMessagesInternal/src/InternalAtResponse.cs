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
    /// Message containing the AT Response
    /// </summary>
    [Serializable]
    [DisplayName("AT Response Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.AT_RESPONSE_REPORT)]
    [ParentMessage(4, typeof(GenericInternalMessage))]
    public class InternalAtResponse : GenericInternalMessage
    {
        #region Members
        private IeAsciiString_8bit ci;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalAtResponse));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalAtResponse(identity, data);
        }
        #endregion //Static Methods
        
        #region illegal constructor
        
        // illegal constructor for this class (must not be used) 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InternalAtResponse(MessageIdentity identity, Frame data) : base(identity, data){}
      
        #endregion // illegal constructor

        #region Properties

        /// <summary>
        /// AT Response in ASCII format 
        /// </summary>
        public IeAsciiString_8bit atResponse
        {
            get { return ci; }
            internal set { ci = value;}            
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
            
			// AT response
            IeAsciiString_8bit LcatResponse = new IeAsciiString_8bit();
            LcatResponse.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
            
			atResponse = LcatResponse;
        }
        #endregion // Public Decoding Methods
    }
}
