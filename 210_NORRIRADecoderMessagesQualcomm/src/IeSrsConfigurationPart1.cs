using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSrsConfigurationPart1
	{
		private EnabledBit srsEnable;

		public EnabledBit SrsEnable
		{
			get
			{
				return srsEnable;
			}
			internal set
			{
				srsEnable = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int num = (int)frame.Data.ToUInt32BigEndian(cursor, 1);
			SrsEnable = (EnabledBit)num;
		}

		public IeSrsConfigurationPart1()
		{
		}
	}
}
