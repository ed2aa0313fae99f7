using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	//PUSCH-PowerControlInfo-r7 ::= CHOICE
// {
//	tdd384					NULL,
//	tdd768					NULL,
//	tdd128					SEQUENCE {
//		tpc-StepSizeTDD			ENUMERATED {dB1, dB2, dB3}										OPTIONAL
//		}
//}
	////🐱‍🏍UnitName = "IePUSCH_PowerControlInfo_r7", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePUSCH_PowerControlInfo_r7
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd384
        {
        #region Variable declaration
		
        #endregion
        
        #region Constructors
        public Tagtdd384() {
        }
        #endregion
		// field: field:dummy of, Typereference: NULL, Quantifier: lower=;upper=;unit=1;
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
    }
	}
	    [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd768
        {
        #region Variable declaration
		
        #endregion
        
        #region Constructors
        public Tagtdd768() {
        }
        #endregion
		// field: field:dummy of, Typereference: NULL, Quantifier: lower=;upper=;unit=1;
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
    }
	}
	    [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd128
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
		public IeTPC_StepSizeTDD Optionaltpc_StepSize { get; internal set; }
		
        #region Variable declaration
		
        #endregion
        
        #region Constructors
        public Tagtdd128() {
        }
        #endregion
		// field: field:tpc_StepSize of, Typereference: TPC-StepSizeTDD, Optional: Yes, Presence: _BitmapOfOptionalFields.Bit[0]==1
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			IeAsn1OptionalBitmap dummyBitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
			dummyBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1); BitmapOfOptionalFlagstdd128 = dummyBitmapOfOptionalFlagstdd128;
            if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
			{
				var obj = new IeTPC_StepSizeTDD();
				obj.Decode(frame, cursor, context); Optionaltpc_StepSize = obj;
			}
		}
		
	}
	
        #region Variable declaration
		
		byte __choice_2;
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IePUSCH_PowerControlInfo_r7()
        {
        }

        #endregion
		
		public IeUL_TargetSIR ul_TargetSIR { get; internal set; }
		
		public byte _choice_2
        {
            get { return __choice_2; }
            internal set { __choice_2 = value; }
        }
		
		public Tagtdd384 Optionaltdd384 { get; internal set; }
		
		public Tagtdd768 Optionaltdd768 { get; internal set; }
		
		public Tagtdd128 Optionaltdd128 { get; internal set; }
		// Choice - Field: ul_TargetSIR - , Optional: No
		// Choice - Field: tdd384 - dummy, Optional: No
		// Choice - Field: tdd768 - dummy, Optional: No
		// Choice - Field: tdd128 - BitmapOfOptionalFlags, Optional: No
		// Choice - Field: tdd128 - tpc_StepSize, Optional: Yes
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			var objul_TargetSIR = new IeUL_TargetSIR();
			objul_TargetSIR.Decode(frame, cursor, context); ul_TargetSIR = objul_TargetSIR;
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (_choice_2)
			{
				case 0:
					var objtdd384 = new Tagtdd384();
					objtdd384.Decode(frame, cursor, context); Optionaltdd384 = objtdd384;
					break;
				case 1:
					var objtdd768 = new Tagtdd768();
					objtdd768.Decode(frame, cursor, context); Optionaltdd768 = objtdd768;
					break;
				case 2:
					var objtdd128 = new Tagtdd128();
					objtdd128.Decode(frame, cursor, context); Optionaltdd128 = objtdd128;
					break;
				default:
					break;
			}
			
    }
	}
	
}
