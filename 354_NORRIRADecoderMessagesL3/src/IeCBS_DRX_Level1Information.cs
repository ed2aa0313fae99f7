using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	// CBS-DRX-Level1Information ::= SEQUENCE
// {
//	ctch-AllocationPeriod			INTEGER (1..16),
//	cbs-FrameOffset					INTEGER (0..15)
// }
	////🐱‍🏍UnitName = "IeCBS_DRX_Level1Information", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCBS_DRX_Level1Information
	{
        #region Variable declaration
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeCBS_DRX_Level1Information()
        {
        }

        #endregion
		
		public ushort ctch_AllocationPeriod { get; internal set; }
		
		public byte cbs_FrameOffset { get; internal set; }
		// field: field:ctch_AllocationPeriod of, Typereference: INTEGER, Sequence Limit: (1 .. 16)
		// field: field:cbs_FrameOffset of, Typereference: INTEGER, Sequence Limit: (0 .. 15)
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			ctch_AllocationPeriod = (ushort)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1);
			cbs_FrameOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		
    }
	
}
