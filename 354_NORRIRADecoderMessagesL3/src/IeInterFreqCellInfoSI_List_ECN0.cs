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
	public partial class IeInterFreqCellInfoSI_List_ECN0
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
		public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList
		{
			get; 
			internal set;
		}
				/// <summary>
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(1) == true
		/// </summary>
		public IeNewInterFreqCellSI_List_ECN0 OptionalnewInterFreqCellList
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
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			var ieRemovedInterFreqCellList = new IeRemovedInterFreqCellList();
			ieRemovedInterFreqCellList.Decode(frame, cursor, context);
			this.OptionalremovedInterFreqCellList = ieRemovedInterFreqCellList;
			}
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
			var ieNewInterFreqCellSI_List_ECN0 = new IeNewInterFreqCellSI_List_ECN0();
			ieNewInterFreqCellSI_List_ECN0.Decode(frame, cursor, context);
			this.OptionalnewInterFreqCellList = ieNewInterFreqCellSI_List_ECN0;
			}
		
		}
		
	
	}
}
