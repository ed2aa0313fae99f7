using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMSCurrentCellPTMRBInfo_v770ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeMBSFN_TDM_Info_List Optionalmbsfn_TDM_Info_List
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMBSFN_TDM_Info_List ieMBSFN_TDM_Info_List = new IeMBSFN_TDM_Info_List();
				ieMBSFN_TDM_Info_List.Decode(frame, cursor, context);
				this.Optionalmbsfn_TDM_Info_List = ieMBSFN_TDM_Info_List;
			}
		}
	}
}
