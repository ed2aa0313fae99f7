using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IeIntraFreqCellInfoSI_List_RSCP
	{
		
	
		/// <summary>
		/// Bit string with all optional fields for this IE
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}

		/// <summary>
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(0) == true
		/// </summary>
		public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList
		{
			get; 
			internal set;
		}
					
		/// <summary>
		/// 
		/// </summary>
		public IeNewIntraFreqCellSI_List_RSCP newIntraFreqCellList
		{
			get;
			internal set;
		}
			
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			var ieRemovedIntraFreqCellList = new IeRemovedIntraFreqCellList();
			ieRemovedIntraFreqCellList.Decode(frame, cursor, context);
			this.OptionalremovedIntraFreqCellList = ieRemovedIntraFreqCellList;
			}
					var ieNewIntraFreqCellSI_List_RSCP  = new IeNewIntraFreqCellSI_List_RSCP();
			ieNewIntraFreqCellSI_List_RSCP.Decode(frame, cursor, context);
			this.newIntraFreqCellList = ieNewIntraFreqCellSI_List_RSCP;
			
		
		}
		
	
	}
}
