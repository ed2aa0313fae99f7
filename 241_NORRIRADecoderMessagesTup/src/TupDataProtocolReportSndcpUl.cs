#region Using directives
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Runtime.CompilerServices;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;
#endregion
namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    ///  Reporting of packet throughput by RLC RLC PDU counter expiry or RLC IP PDU counter expiry or in reply to TUP_DATA_GET_THROUGHPUT.
    /// </summary>
    [Serializable]
    [ParentMessage(356, typeof(TupMessage))]
    [DisplayName("Data Protocol Report SNDCP UL")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.MessagePath("Debug;Sony Ericsson;TUP")]
    [Message(MessageIdentity.Tup_DATA_PROTOCOL_REPORT_SNDCP_UL)]
	public class TupDataProtocolReportSndcpUl : TupMessage
	{
		/// <summary>
		/// Gets a value indicating whether the message shall be an internal message, which should not be exposed to the user. An internal message may be used to carry information that are important for other messages, and potential later when presenting the message to the user.
		/// </summary>
		public override bool Internal { get { return true; } }

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportSndcpUl));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupDataProtocolReportSndcpUl(identity, data);
		}

		protected TupDataProtocolReportSndcpUl(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
        /// <summary>
        /// Data WCDMA GPRS UL.
        /// </summary>
        public IeTupDataProtocolReport data { get; internal set; }

        #region Frame Decoding

		/// <summary>
		/// Decodes the data frame, which holds the message's payload.
		/// </summary>
		// frame is the data that is encapsulated in the message.
		// cursor is an object with helper methods and properties that helps to keep track on the decoding process (e.g. the position in the frame's buffer).		
		// context is an object with helper methods related how to decode and present values.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var datas = new IeTupDataProtocolReport();
			datas.Decode(frame, cursor, context);
			data = datas;
		}
        #endregion
    }
}
