using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// CN CSD I S Frame Sent
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(new byte[] {5,1,4},typeof(NokiaV3Message))]
    [MessageAttribute(MessageIdentity.NokiaCnCsdISFrameSent)]
    [DisplayName("CN CSD I S Frame Sent")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NokiaCnCsdISFrameSent : NokiaV3Message
    {
     
        #region Message Identification
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdISFrameSent));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaCnCsdISFrameSent(identity, data);
        }
        protected NokiaCnCsdISFrameSent
        (
            MessageIdentity identity,
            Frame data
        ) : base ( identity, data)
        {

        }
        #endregion


        #region Fields and Attributes
        #endregion

        #region Information Elements
        #endregion

        #region Decoding methods
        /// <summary>
        /// Retrieves the information from the debug message.</summary>
        /// <param name="frame">
        /// Debug message bitstream.</param>
        /// <param name="cursor">
        /// Current position of the Cursor in debug message bitstream, where decoding could start.</param>
        /// <param name="context">
        /// Filter IDs and version of the current message.</param>
        /// <remarks name="algorithm">
        /// Called by the framework when the decode of a message object is requested.</remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {           
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    };
};
