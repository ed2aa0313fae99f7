using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// GSM Layer 1 Monitor Bursts message.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(20610, typeof(QualcommGsmLogrecordMessage)), Message(33922), MessagePath("Debug;Qualcomm"), DisplayName("GSM Layer 1 Monitor Bursts")]
    public class QualcommGsmLayer1MonitorBursts : QualcommGsmLogrecordMessage
    {
        /// <summary>
        /// Gets an indicator whether this message is internal and cannot be displayed in UI.
        /// </summary>
        public override Boolean Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Create instance via <see cref="Message.Identifier"/>.
        /// </summary>
        /// <param name="manager"> Contains all identified messages. </param>
        /// <param name="cursor"> Contains the current position in the frame. </param>
        /// <param name="data"> Contains the current frame. </param>
        /// <param name="context"> Contains additional information about the current identification. </param>
        /// <returns> An instance of <see cref="QualcommGsmLayer1MonitorBursts"/> if the current identification succeeded. Null if the identification failed. </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1MonitorBursts));
        }

        /// <summary>
        /// Create instance via <see cref="Message.Factory"/>.
        /// </summary>
        /// <param name="identity"> Contains identity of the message to create. </param>
        /// <param name="data"> Contains data which actually defines the message (same as <see cref="Message.Frame"/>). </param>
        /// <returns> An instance of <see cref="QualcommGsmLayer1MonitorBursts"/>. </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmLayer1MonitorBursts(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommGsmLayer1MonitorBursts"/> class.
        /// </summary>
        /// <param name="identity"> Contains the identity of the created instance. See also <see cref="Message.Identity"/> </param>
        /// <param name="data"> Contains the data which defines the current message. See also <see cref="Message.Frame"/> </param>
        protected QualcommGsmLayer1MonitorBursts(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the given data.
        /// <param name="frame"> Contains the data to decode. </param>
        /// <param name="cursor"> Contains the current position in the given data. </param>
        /// <param name="context"> Contains additional information about decoding process. </param>
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
