using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Information Elements for the Internal Common Control message, See 30-400-GSM/EDGE ProbeIE_v1.15 - Call Control Properties
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCCProperties
	{
		private CCCallType callType;

		private CCTypeOfNumber typeOfNumber;

		private byte? callHeld;

		private IeBcdNumberString msisdn;

		public CCCallType CallType
		{
			get
			{
				return callType;
			}
			internal set
			{
				callType = value;
			}
		}

		public CCTypeOfNumber TypeOfNumber
		{
			get
			{
				return typeOfNumber;
			}
			internal set
			{
				typeOfNumber = value;
			}
		}

		public byte? OptionalCallHeld
		{
			get
			{
				return callHeld;
			}
			internal set
			{
				callHeld = value;
			}
		}

		public IeBcdNumberString OptionalMSISDN
		{
			get
			{
				return msisdn;
			}
			internal set
			{
				msisdn = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
		{
			cursor.PushBitLimit(length * 8);
			try
			{
				int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				CallType = (CCCallType)num;
				int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				TypeOfNumber = (CCTypeOfNumber)num2;
				if (cursor.BitsLeft < 8)
				{
					return;
				}
				OptionalCallHeld = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeBcdNumberString ieBcdNumberString = new IeBcdNumberString();
				ieBcdNumberString.Decode(frame, cursor, context, (byte)20);
				OptionalMSISDN = ieBcdNumberString;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
