using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3{ 
	// IE - CellUpdateConfirm-v780ext-IEs
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdateConfirm_v780ext_IEs 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;} 
		public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Operation at Sequence
			IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Ie_BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
			BitmapOfOptionalFlags = Ie_BitmapOfOptionalFlags;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
			{
				int iOptionalhs_DSCH_TBSizeTable;
				iOptionalhs_DSCH_TBSizeTable =  0;			//(0:HS_DSCH_TBSizeTable)
				Optionalhs_DSCH_TBSizeTable = (HS_DSCH_TBSizeTable) iOptionalhs_DSCH_TBSizeTable;
			}
		} // opIeCellUpdateConfirm_v780ext_IEsDecoder()
	} //class IeCellUpdateConfirm_v780ext_IEs
} //namespace NORRIRA.Decoder.Messages.L3
