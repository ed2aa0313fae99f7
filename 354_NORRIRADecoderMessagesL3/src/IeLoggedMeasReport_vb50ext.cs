using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial  class IeLoggedMeasReport_vb50ext 
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeLoggedMeasInfoList_vb50ext OptionalloggedMeasInfoList { get; internal set; }
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			lBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
			 
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
			{
				IeLoggedMeasInfoList_vb50ext lOptionalloggedMeasInfoList = new IeLoggedMeasInfoList_vb50ext();
				lOptionalloggedMeasInfoList.Decode(frame, cursor, context);
				OptionalloggedMeasInfoList = lOptionalloggedMeasInfoList;
				
			}
			
		}
	#endregion
	}
}
