using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHandoverFromUTRANCommand_GSM_r6_IEs
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public IeRAB_InformationList_r6 OptionaltoHandoverRAB_Info { get; internal set; }
		public Frequency_Band frequency_band { get; internal set; }
		public byte _choice_2 { get; internal set; }

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagsingle_GSM_Message
		{
			public void Decode (
				DataFrame frame,
				Cursor cursor,
				DecoderContext context)
			{
			}
		}
		public Tagsingle_GSM_Message Optionalsingle_GSM_Message { get; internal set; }
		public IeGSM_MessageList Optionalgsm_MessageListgsm_Messages { get; internal set; }

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taggeran_SystemInfoType
		{
			public byte _choice_4 { get; internal set; }
			public IeGERAN_SystemInformation OptionalsI { get; internal set; }
			public IeGERAN_SystemInformation OptionalpSI { get; internal set; }

			public void Decode (
				DataFrame frame,
				Cursor cursor,
				DecoderContext context)
			{
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch(_choice_4)
				{
					case 0:
						IeGERAN_SystemInformation Optionalsi = new IeGERAN_SystemInformation();
						Optionalsi.Decode(frame, cursor, context);
						OptionalsI = Optionalsi;
						break;
					case 1:
						IeGERAN_SystemInformation Optionalpsi = new IeGERAN_SystemInformation();
						Optionalpsi.Decode(frame, cursor, context);
						OptionalpSI = Optionalpsi;
						break;
				}
			}

		}
		public Taggeran_SystemInfoType Optionalgeran_SystemInfoType { get; internal set; }


		public void Decode (
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{
			{
				var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
				BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))))
			{
				var localOptionalactivationTime = new IeActivationTime();
				localOptionalactivationTime.Decode(frame, cursor, context);
				OptionalactivationTime = localOptionalactivationTime;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))))
			{
				var localOptionaltoHandoverRAB_Info = new IeRAB_InformationList_r6();
				localOptionaltoHandoverRAB_Info.Decode(frame, cursor, context);
				OptionaltoHandoverRAB_Info = localOptionaltoHandoverRAB_Info;
			}
			frequency_band = (Frequency_Band)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
				case 0:
					var localOptionalsingle_GSM_Message = new Tagsingle_GSM_Message();
					localOptionalsingle_GSM_Message.Decode(frame, cursor, context);
					Optionalsingle_GSM_Message = localOptionalsingle_GSM_Message;
					break;
				case 1:
					var localOptionalgsm_MessageListgsm_Messages = new IeGSM_MessageList();
					localOptionalgsm_MessageListgsm_Messages.Decode(frame, cursor, context);
					Optionalgsm_MessageListgsm_Messages = localOptionalgsm_MessageListgsm_Messages;
					break;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)))))
			{
				var localOptionalgeran_SystemInfoType = new Taggeran_SystemInfoType();
				localOptionalgeran_SystemInfoType.Decode(frame, cursor, context);
				Optionalgeran_SystemInfoType = localOptionalgeran_SystemInfoType;
			}
		}
	}
}
