using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    // begin node header
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.CNCSDSentXIDReqFrameData)]
    [DisplayName("CN CSD Sent XID Req Frame Data")]
    [ParentMessageAttribute(new byte[] { 0x05, 0x00, 0x0A }, typeof(NokiaV3Message))]

    // begin node def0
    public class NokiaCnCsdSentXidReqFrameData : NokiaV3Message
    {
        // begin node code
        #region Class Specific Code

        /// <summary>
        /// Identifies and creates the Message.
        /// </summary>
        /// <param name="manager">The HierarchyManager used.</param>
        /// <param name="cursor">Cursor position.</param>
        /// <param name="data">Containing frame containing the slice of data to identify.</param>
        /// <param name="context">MessageIdentificationContext instance.</param>
        /// <returns>A newly created Message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdSentXidReqFrameData));

        }

        /// <summary>
        /// Creates a Message using the provided identity and data.
        /// </summary>
        /// <param name="identity">The identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        /// <returns>A newly created Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaCnCsdSentXidReqFrameData(identity, data);

        }

        /// <summary>
        /// Instantiates a new decoded Message.  Only called by DecoderFramework.
        /// </summary>
        /// <param name="identity">Identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        protected NokiaCnCsdSentXidReqFrameData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Message Parsing

        /// <summary>
        /// This function is responsible for parsing the Message.
        /// </summary>
        /// <param name="frame">Frame contains data of the Message to decode.</param>
        /// <param name="cursor">Cursor position.</param>
        /// <param name="context">Utility class instance.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
        #region Encoding and Size overrides

        // end hierarchy body
        #endregion

    }
}
