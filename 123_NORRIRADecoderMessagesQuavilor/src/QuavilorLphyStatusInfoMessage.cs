// -----------------------------------------------------------------------
// This is an auto generated file
// </auto-generated> 
// -----------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler; 
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Quavilor
{/// <summary>
/// LTE PHY Status Info Message class.
/// </summary>
    [Message(MessageIdentity.QuavilorLphyStatusInfoMessage)]
	[DisplayName(@"LTE PHY Status Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[]{(byte)0x02, (byte)0x00}, typeof(QuavilorMessage))]
	[Serializable]
    public class QuavilorLphyStatusInfoMessage : QuavilorMessage
	{
        #region Protected Members
        /// <summary>
		/// IndentifyMessage is called after the message payload got identified from the Hierarchy Manager
		/// This function is used to continue more message specific identification process.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
		/// <returns>Identified 'Message' or null </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLphyStatusInfoMessage));
        }

        /// <summary>
        /// Creates Message instance.
        /// </summary>
        /// <param name="Identity"></param>
        /// <param name="data"></param>
        /// <returns>Message instance</returns>
        protected static Message CreateMessage(MessageIdentity Identity, Frame data)
        {
            return new QuavilorLphyStatusInfoMessage(Identity, data);
        }

        /// <summary>
		/// QuavilorLphyStatusInfoMessage constructor.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
		protected QuavilorLphyStatusInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

        #endregion
        #region Properties 
        /// <summary >
        /// Timestamp IE
        /// </summary >
        public IeTimestamp Timestamp
        {
            get;
            /// <summary >
            /// Sets Timestamp value.
            /// </summary >
            internal set;
        }

        /// <summary >
        /// SFN (System Frame Number) 
        /// </summary >
        public short SFN
        {
            get;
            /// <summary >
            /// Sets SFN value.
            /// SFN (System Frame Number)
            /// Length: 2, Length Type: Fixed Length
            /// </summary >
            internal set;
        }
        #endregion

        #region Decode Members

        /// <summary>
        /// DecodeMessage on receiving data frame containing the message payload
        /// Override this function to decode message payload as defined in the EMPS specification.
        /// </summary>
        /// <param name="frame">DataFrame instance</param>
        /// <param name="cursor">Cursor instance</param>
        /// <param name="context">Decode context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // <Timestamp> IE
            IeTimestamp timestamp = new IeTimestamp();
            timestamp.Decode(frame, cursor, context);
            this.Timestamp = timestamp;
            this.SFN = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
             
        }

        #endregion
	}
}
