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
    /// Message containing the PilotIncrementSettingsContent Report
    /// </summary>
    [Serializable]
    [DisplayName("CDMA Pilot Increment Settings")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.CDMA_PILOT_INCREMENT_SETTINGS)]
    [ParentMessage((uint)InternalMessages.CDMA_PILOT_INCREMENT_REPORT, typeof(GenericInternalMessage))]
    public class InternalProtocolCdmaPilotIncrementSettings : GenericInternalMessage
    {
        #region Members
        private IeCdmaPilotIncrementSettingsContent co;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalProtocolCdmaPilotIncrementSettings));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalProtocolCdmaPilotIncrementSettings(identity, data);
        }
        #endregion //Static Methods
        
        #region illegal constructor
        
        // illegal constructor for this class (must not be used) 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InternalProtocolCdmaPilotIncrementSettings(MessageIdentity identity, Frame data)
            : base(identity, data){ }
            
        #endregion // illegal constructor

        #region Properties

        /// <summary>
        /// PilotIncrementSettingsContent
        /// </summary>
        public IeCdmaPilotIncrementSettingsContent MsgContent
        {
            get { return co; }
            internal set { co = value;}            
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
            
			IeCdmaPilotIncrementSettingsContent LcMsgContent = new IeCdmaPilotIncrementSettingsContent();
			LcMsgContent.Decode(frame, cursor, context);
			MsgContent = LcMsgContent;
        }
        #endregion // Public Decoding Methods
    }
}
