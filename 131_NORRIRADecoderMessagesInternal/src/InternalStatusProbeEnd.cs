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
    /// Message containing the Status Probe End
    /// </summary>
    [Serializable]
    [DisplayName("Status Probe End")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.STATUS_PROBE_END)]
    [ParentMessage((uint)InternalMessages.STATUS_PROBE_REPORT, typeof(GenericInternalMessage))]
    //Note A path needs to be defined manually as the automatic creation for this message would not be useful 
    [MessagePath("Debug;Internal")]
    public class InternalStatusProbeEnd : GenericInternalMessage
    {
        #region Properties
        /// <summary>
        /// Gets a flag that indicates whether or not this message should
        /// be considered for Internal messages analysis (e.g., 
        /// for filtering and AutoReport).
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }
        #endregion // Properties
        
        #region Static Methods
        //no other constructors as this class must be completed with parent's attributes.
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static new Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            //construct the log message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalStatusProbeEnd));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalStatusProbeEnd(identity, data);
        }
        #endregion //Static Methods
        
        #region illegal constructor
        
        // illegal constructor for this class (must not be used) 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InternalStatusProbeEnd(MessageIdentity identity, Frame data) : base(identity, data){}
      
        #endregion // illegal constructor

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
            
        }
        #endregion // Public Decoding Methods
    }
}
