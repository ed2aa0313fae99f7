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
    /// Message containing the ProtocolNoDataTimeout Report
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("No Protocol Data Timeout Report")]
    [Message(MessageIdentity.PROTOCOL_NO_DATA_TIMEOUT_REPORT)]
    [ParentMessage((uint)InternalMessages.PROTOCOL_NO_DATA_TIMEOUT_REPORT, typeof(GenericInternalMessage))]
    public class InternalProtocolNoDataTimeout : GenericInternalMessage
    {
        #region Members
        private uint cj;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalProtocolNoDataTimeout));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalProtocolNoDataTimeout(identity, data);
        }
        #endregion //Static Methods
        
        #region illegal constructor
        
        // illegal constructor for this class (must not be used) 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InternalProtocolNoDataTimeout(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        
        #endregion // illegal constructor

        #region Properties

        /// <summary>
        /// The timestamp that indicates when the report was generated
        /// This timestamp is the time since the Mobile's last power on, expressed in msec.
        /// </summary>
        public uint Timestamp
        {
            get { return cj; }
            internal set {
                cj = value;
            }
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
            
			// Timestamp
			Timestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion // Public Decoding Methods
    }
}
