using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Text;
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// Message used by the client to request a browser wakeup.
    /// </summary>
    /// <remarks>
	/// Description:
	/// This message is used by the client to request a browser wakeup. Once the messages are 
	/// corresponding to 7E 28, 7E 2B,7E 2d are received, it considers as the browser is awake. 
	/// And we can confirm that code entry page is displayed based on the Browser wakeup notification.
	/// The following message is a common message of the client and server.
    /// </remarks>
    [ParentMessage(new byte[] { 0, 9 }, typeof(QuavilorMessage)), Message(MessageIdentity.QuavilorClient_DmType)]
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute("DM Wakeup Request")]
    public class QuavilorDmWakeupRequest : QuavilorMessage
    {
        #region Overriden functions
        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.IdentifyMessage(HierarchyManager, Cursor, Frame, MessageIdentificationContext)" />
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Passing this class's own type makes the framework build a QuavilorDmWakeupRequest for
            // frames that match the parent key given in the ParentMessage attribute.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmWakeupRequest));
        }

        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.CreateMessage(MessageIdentity, Frame)" />
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so instances are created only through this factory or
            // by derived types.
            return new QuavilorDmWakeupRequest(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        protected QuavilorDmWakeupRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage" />
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This message declares no fields of its own. Nothing beyond what the base decodes is
            // read from the cursor.
            base.DecodeMessage(frame, cursor, context);

        }
        #endregion
    }
}
