namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;	
	using NORRIRA.DataModel;	

	using DS = NORRIRA.Decoder.Messages;	
	using Type = System.Type;
	using MessageIdentity = IdentityRepository.MessageIdentity;

	using NORRIRA.Decoder.Messages.SharedUtility;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


	#region Class QualcommCdmaCallOriginationResponse ...

	[Serializable]
	[MessageAttribute(MessageIdentity.CallOrigination_Attempt_Result_RSP)]
	[DisplayName("Call Origination Response (CDMA)")]
	[ParentMessage((byte)53, typeof(QualcommDiagnosticsResponseMessage))]
	[MessagePath("Mode Reports;Qualcomm;CDMA-1xEVDO")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommCdmaCallOriginationResponse : QualcommDiagnosticsResponseMessage
	{
		#region Variables ...

		private DS.SharedUtility.IeLength8AsciiString_8bit css;
		private IeServiceOptionNumber cst;

		#endregion


		#region Constructor(s) ...

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCdmaCallOriginationResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommCdmaCallOriginationResponse(identity, data);
		}

		protected QualcommCdmaCallOriginationResponse(MessageIdentity identity, Frame data) : base(identity, data) { }
		#endregion

		#region Properties ...
		public DS.SharedUtility.IeLength8AsciiString_8bit OptionaldialledNumber
		{
			get { return css; }
			internal set { css = value; }
		}
		public IeServiceOptionNumber Optionalso
		{
			get { return cst; }
			internal set { cst = value; }
		}
		#endregion

		#region Methods ...

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			#region Optional Decode Step OptionaldialledNumber and Optionalso...
			if(cursor.BitsLeft >= 8 * 35u) // 35 is the lowest length
			{
				cursor.PushBitLimit(8 * 33); // 33 bytes for the dialled number
				try
				{
					IeLength8AsciiString_8bit field_OptionaldialledNumber = new IeLength8AsciiString_8bit();
					field_OptionaldialledNumber.Decode(frame, cursor, context);
					this.OptionaldialledNumber = field_OptionaldialledNumber;
				}
				finally
				{
					cursor.PopBitLimit();
				}

				IeServiceOptionNumber field_Optionalso = new IeServiceOptionNumber();
				field_Optionalso.Decode(frame, cursor, context);
				this.Optionalso = field_Optionalso;
			}
			#endregion
		}
		#endregion


	}

	#endregion


}
