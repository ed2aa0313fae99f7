using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	//RedirectionInfo-v860ext ::= CHOICE
// {
//	frequencyInfo			NULL,
//	interRATInfo			InterRATInfo-v860ext
// }
	////🐱‍🏍UnitName = "IeRedirectionInfo_v860ext", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRedirectionInfo_v860ext
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagfrequencyInfo
        {
        #region Variable declaration
		
        #endregion
        
        #region Constructors
        public TagfrequencyInfo() {
        }
        #endregion
		// field: field:dummy of, Typereference: NULL, Quantifier: lower=;upper=;unit=1;
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
    }
	}
	
        #region Variable declaration
		
		byte __choice_2;
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeRedirectionInfo_v860ext()
        {
        }

        #endregion
		
		public byte _choice_2
        {
            get { return __choice_2; }
            internal set { __choice_2 = value; }
        }
		
		public TagfrequencyInfo OptionalfrequencyInfo { get; internal set; }
		
		public IeInterRATInfo_v860ext OptionalinterRATInfo { get; internal set; }
		// Choice - Field: frequencyInfo - dummy, Optional: No
		// Choice - Field: interRATInfo - interRATInfo, Optional: No
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
					var objfrequencyInfo = new TagfrequencyInfo();
					objfrequencyInfo.Decode(frame, cursor, context); OptionalfrequencyInfo = objfrequencyInfo;
					break;
				case 1:
					var objinterRATInfo = new IeInterRATInfo_v860ext();
					objinterRATInfo.Decode(frame, cursor, context); OptionalinterRATInfo = objinterRATInfo;
					break;
				default:
					break;
			}
			
    }
	}
	
}
