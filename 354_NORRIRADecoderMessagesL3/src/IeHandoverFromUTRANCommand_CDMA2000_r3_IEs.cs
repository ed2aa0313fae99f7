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
	public class IeHandoverFromUTRANCommand_CDMA2000_r3_IEs
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public IeRAB_Info OptionaltoHandoverRAB_Info { get; internal set; }
		public IeCDMA2000_MessageList cdma2000_MessageList { get; internal set; }


		public void Decode (
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{
			{
				var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			}
			{
				var localrrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
				localrrc_TransactionIdentifier.Decode(frame, cursor, context);
				rrc_TransactionIdentifier = localrrc_TransactionIdentifier;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))))
			{
				var localOptionalactivationTime = new IeActivationTime();
				localOptionalactivationTime.Decode(frame, cursor, context);
				OptionalactivationTime = localOptionalactivationTime;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))))
			{
				var localOptionaltoHandoverRAB_Info = new IeRAB_Info();
				localOptionaltoHandoverRAB_Info.Decode(frame, cursor, context);
				OptionaltoHandoverRAB_Info = localOptionaltoHandoverRAB_Info;
			}
			{
				var localcdma2000_MessageList = new IeCDMA2000_MessageList();
				localcdma2000_MessageList.Decode(frame, cursor, context);
				cdma2000_MessageList = localcdma2000_MessageList;
			}
		}
	}
}
