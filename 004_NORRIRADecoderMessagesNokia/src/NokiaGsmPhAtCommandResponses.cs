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
    /// GSM PH AT Command Responses
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(new byte[] {2,22,0},typeof(NokiaV3Message))]
    [MessageAttribute(MessageIdentity.NokiaGsmPhAtCommandResponses)]
    [DisplayName("GSM PH AT Command Responses")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGsmPhAtCommandResponses : NokiaV3Message
    {
     
        #region Message Identification
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmPhAtCommandResponses));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmPhAtCommandResponses(identity, data);
        }
        protected NokiaGsmPhAtCommandResponses
        (
            MessageIdentity identity,
            Frame data
        ) : base ( identity, data)
        {

        }
        #endregion


        #region Fields and Attributes
        private Byte m_assistedHoResponse;
        public Byte AssistedHoResponse
        {
            get
            { 
                return m_assistedHoResponse;
            }
            internal set
            {
                
                m_assistedHoResponse = value;
            }
        }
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
            AssistedHoResponse = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
        }
        #endregion
    };
};
