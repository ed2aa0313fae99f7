using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLogmaskSettingRequest
	{
		private LogmaskSettingCategory category_;

		private uint numberOfValidBitsInMask_;

		private IeBitString logmask_;

		public LogmaskSettingCategory Category
		{
			get
			{
				return category_;
			}
			internal set
			{
				category_ = value;
			}
		}

		public uint NumberOfValidBitsInMask
		{
			get
			{
				return numberOfValidBitsInMask_;
			}
			internal set
			{
				numberOfValidBitsInMask_ = value;
			}
		}

		public IeBitString Logmask
		{
			get
			{
				return logmask_;
			}
			internal set
			{
				logmask_ = value;
			}
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			uint category = (uint) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			Category = (LogmaskSettingCategory) category;
			NumberOfValidBitsInMask = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			cursor.PushBitLimit((int) ((NumberOfValidBitsInMask + 7) / 8) * 8);
			try
			{
				IeBitString logmask = new IeBitString();
				logmask.Decode(frame, cursor, context, (byte)NumberOfValidBitsInMask);
				Logmask = logmask;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
