/*
 * Decodes a tag-and-value message lazily. The sealed DecodeMessage runs once per instance: it
 * wraps the frame in a new byte cursor that spans the frame's length. It then passes the frame,
 * cursor and context to the virtual overload that derived messages override.
 */
namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Xml.Serialization;
    using System.Workflow.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Tag and Value Base Message.<br></br>
    /// <br></br>
    /// Message source dependency: Internal Message for TAG AND VALUE.<br></br>
    /// </summary>
    [Serializable]
    [MessageIdentification.MessagePath("Mode Reports;BraneNia")]
    [MessageIdentification.ParentMessage(0, typeof(DecodedMessage))]
    [MessageIdentification.Message(MessageIdentity.TagAndValueBaseMessageIdentity)]
    public partial class TagAndValueBaseMessage : DecodedMessage {
        
        protected static Message CreateMessage(MessageIdentity identity, Frame frame) {
            return new TagAndValueBaseMessage(identity, frame);
        }
        
        /// <summary>
        /// Guarded by IsDecoded so that repeated calls do not read the frame again; the flag is set
        /// only after the overload returns, so an exception leaves it false.
        /// </summary>
        protected sealed override void DecodeMessage() {
            if ((this.IsDecoded == false)) {
                DataFrame localFrame = (this.Frame as DataFrame);
                Cursor localCursor = new Cursor<byte>(localFrame.Length, false);
                DecodeMessage(localFrame, localCursor, this.Context);
                this.IsDecoded = true;
            }
        }
        
        /// <summary>
        /// Does nothing here; TagAndValueMessage overrides it to read the header, and its own
        /// subclasses call that before reading their payload.
        /// </summary>
        protected virtual internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
        }
        
        protected TagAndValueBaseMessage(MessageIdentity identity, Frame frame) : 
                base(identity, frame) {
        }
    }
}
