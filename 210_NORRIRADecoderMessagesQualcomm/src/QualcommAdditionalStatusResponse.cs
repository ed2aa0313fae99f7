namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


	[ParentMessage(new ushort[] { 0x0004, 0x000F }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
	[MessagePath(@"Mode Reports;Qualcomm;WCDMA")]
	[Message(MessageIdentity.QualcommWcdmaOtaStatusResponse)]
	[Serializable]
	[DisplayName("Additional Status Response")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommAdditionalStatusResponse : QualcommDiagnosticsSubsystemResponseMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof (QualcommAdditionalStatusResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommAdditionalStatusResponse(identity, data);
		}

		protected QualcommAdditionalStatusResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public Byte imeiLength { get; internal set; }

		public IeMobileIdentity_Contents Optionalimei { get; internal set; }

		public Byte imsiLength { get; internal set; }

		public IeMobileIdentity_Contents Optionalimsi { get; internal set; }

		public TagL1_STATE OptionalL1_STATE { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    base.DecodeMessage(frame, cursor, context);

		    cursor.PushBitLimit(9*8);
			try
			{
			    imeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (imeiLength > 0)
				{
				    var imei = new IeMobileIdentity_Contents();
                    imei.Decode(frame, cursor, context, imeiLength);
				    Optionalimei = imei;
				}

			}
			finally
			{
				cursor.PopBitLimit();
			}

			cursor.PushBitLimit(9 * 8);
			try
			{
			    imsiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (imsiLength > 0)
				{
				    var imsi = new IeMobileIdentity_Contents();
                    imsi.Decode(frame, cursor, context, imsiLength);
                    Optionalimsi = imsi;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}

		    if (cursor.BitsLeft >= 8)
		    {
                var l1State = new TagL1_STATE();
		        l1State.Decode(frame, cursor, context);
		        OptionalL1_STATE = l1State;
		    }
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagL1_STATE
		{

			public byte L1State { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			    L1State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

		}
	}
}
