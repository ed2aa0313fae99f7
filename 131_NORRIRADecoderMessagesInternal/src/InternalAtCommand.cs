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
    /// Message containing the AT Command
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("AT Command Report")]
    [Message(MessageIdentity.AT_COMMAND_REPORT)]
    [ParentMessage(3, typeof(GenericInternalMessage))]
    public class InternalAtCommand : GenericInternalMessage
    {
        #region Members
        private IeAsciiString_8bit cp;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalAtCommand));
        }

        //called after the basic data has been decoded
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new InternalAtCommand(identity, data);
        }
        #endregion //Static Methods
        
        #region illegal constructor
        
        // illegal constructor for this class (must not be used) 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected InternalAtCommand(MessageIdentity identity, Frame data) : base(identity, data){}
      
        #endregion // illegal constructor

        #region Properties

        /// <summary>
        /// AT Command in ASCII format 
        /// </summary>
        public IeAsciiString_8bit atCommand
        {
            get { return cp; }
            internal set { cp = value;}            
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
            
			// AT command
            IeAsciiString_8bit LcatCommand = new IeAsciiString_8bit();
            LcatCommand.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
            atCommand = LcatCommand;
        }
        #endregion // Public Decoding Methods
    }
}
