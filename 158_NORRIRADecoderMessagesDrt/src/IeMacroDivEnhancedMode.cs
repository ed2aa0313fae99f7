using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMacroDivEnhancedMode
	{
		private uint macroDiversityEnhancedMode;

		public uint MACRO_DIVERSITY_ENHANCED_MODE
		{
			get
			{
				return macroDiversityEnhancedMode;
			}
			internal set
			{
				macroDiversityEnhancedMode = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MACRO_DIVERSITY_ENHANCED_MODE = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
