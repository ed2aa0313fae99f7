using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	// ============================================================================
	// The purpose of this Information Element is to transport the P_max value.
	// P_max is a basic configuration that should be the maximum output power
	// for UE on given frequency that is used in UE UL power calculations.
	// ============================================================================

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeP_Max
	{
		private sbyte p_Max;

 
		public sbyte P_Max
		{
			get { return p_Max; }
			internal set { p_Max = value; }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            P_Max = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 30);
        }
    

	}
}
