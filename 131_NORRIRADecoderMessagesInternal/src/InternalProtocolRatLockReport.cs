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

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// Message containing the ProtocolRatLockReport Report
    /// </summary>
    [Serializable]
    [DisplayName("RAT Lock Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PROTOCOL_RAT_LOCK_REQUEST_EVENT_REPORT)]
    [ParentMessage((uint)InternalMessages.PROTOCOL_RAT_LOCK_REQUEST_EVENT_REPORT, typeof(GenericInternalMessage))]
    public partial class InternalProtocolRatLockReport : GenericInternalMessage
	{
        protected InternalProtocolRatLockReport(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Members
        private LockedTechnology ct;
        private LockedOnRat cu;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalProtocolRatLockReport));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalProtocolRatLockReport(identity, data);
        }
        #endregion //Static Methods

        #region Properties

        /// <summary>
        /// The targetted technology
        /// </summary>
        public LockedTechnology technology
        {
            get { return ct; }
            internal set { ct = value; }            
        }
        /// <summary>
        /// Lock success indication
        /// </summary>
        public LockedOnRat locked
        {
            get { return cu; }
            internal set { cu = value;}            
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
            
			// The targetted technology
			int temptechnology = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			technology = (LockedTechnology)temptechnology;
			// Lock success indication 
			int templocked = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			locked = (LockedOnRat)templocked;
        }
        #endregion // Public Decoding Methods
    }
}
