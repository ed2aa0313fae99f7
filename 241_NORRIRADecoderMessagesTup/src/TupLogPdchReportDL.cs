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
    [Serializable]
    [ParentMessage(313, typeof(TupMessage))]
    [DisplayName("PDCH Report DL")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.Tup_Log_PDCH_Report_Downlink)]
	public class TupLogPdchReportDL : TupMessage
	{

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupLogPdchReportDL));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupLogPdchReportDL(identity, data);
		}

		protected TupLogPdchReportDL(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
        /// <summary>
        /// PdchReportTypeIEI Type.
        /// </summary>
        public byte PdchReportTypeIEI { get; internal set; }
        /// <summary>
        /// optional TYPE1.
        /// </summary>
        public TagTYPE1 OptionalTYPE1 { get; internal set; }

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
			PdchReportTypeIEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			var sPdchReportTypeIEI = PdchReportTypeIEI;
			if(sPdchReportTypeIEI == 1)
			{
				var ups = new TagTYPE1();
				ups.Decode(frame, cursor, context);
				OptionalTYPE1 = ups;
			}
		}
        #endregion

        /// <summary>
        /// optional TYPE1.
        /// </summary>
        [Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE1
		{
			/// <summary>
			/// Contents of this IE.
			/// </summary>
			public IeTupLogPdchReportDL_Contents Contents1 { get; internal set; }


			#region Frame Decoding

			/// <summary>
			/// Decodes the content of this element.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var ups = new IeTupLogPdchReportDL_Contents();
				ups.Decode(frame, cursor, context);
				Contents1 = ups;
			}
			#endregion
		}

    }
}
