using System;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm GPRS LLC UI Send PDU message.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DisplayName("GPRS LLC UI Send PDU")]
    [Message(ExtendedBaseMessages.QualcommGPRSLLCUISendPDU)]
    [ParentMessage(21016, typeof(QualcommGsmLogrecordMessage))]
    [MessagePath("Debug;Qualcomm")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommGprsLlcUiSendPdu : QualcommGsmLogrecordMessage
    {
        #region MessageIdentifyMethod

        /// <summary>
        /// Identify GprsLlcUiSendPDU from the specified cursor, returning the message if it can be identified, or null if not.
        /// </summary>
        /// <param name="manager">The hierarchy manager to use for creating new rows in the hierarchy if needed.<!-- Not used for simple messages. --></param>
        /// <param name="cursor">The cursor that identifies the next incoming data.</param>
        /// <param name="data">The complete RawFrame that is up for testing.</param>
        /// <param name="context">Constant information relevant to the message identification.<!-- Not used for simple messages. --></param>
        /// <returns>The identified message or null.</returns>
        [IdentifyMethod]		
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGprsLlcUiSendPdu));
        } 
        
        #endregion

        /// <summary>
        /// <See cref="DecodedMessage.Internal"/>
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Creates a <see cref="QualcommGprsLlcUiSendPdu"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        /// <returns>A new instance.</returns>
        [CreateMethod]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGprsLlcUiSendPdu(identity, data);
        }

        /// <summary>
        /// Creates a <see cref="QualcommGprsLlcUiSendPdu"/> instance.
        /// </summary>
        /// <param name="identity">The identity to use.</param>
        /// <param name="data">The entire frame being decoded.</param>
        protected QualcommGprsLlcUiSendPdu(MessageIdentity identity, Frame data): base(identity, data) {}

    #region Message Related
    #region MessageDecodeMethod
        /// <summary>
        /// Decode the message contents from the incoming byte array.
        /// </summary>
        /// <param name="frame">Frame data</param>
        /// <param name="cursor">The cursor that identifies the current position in the bit array.</param>
        /// <param name="context">Provides information of the environment, such as what version of the L3 specification is relevant for decoding this message.</param>
        [MessageDecodeMethod]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        } 
        #endregion
	#endregion

    }
}
