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
	public partial  class IeSysInfoType19_vb80ext 
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeEUTRA_FrequencyAndPriorityInfoExtensionList_vb80ext Optionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext { get; internal set; }
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			lBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
			 
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
			{
				IeEUTRA_FrequencyAndPriorityInfoExtensionList_vb80ext lOptionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext = new IeEUTRA_FrequencyAndPriorityInfoExtensionList_vb80ext();
				lOptionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext.Decode(frame, cursor, context);
				Optionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext = lOptionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext;
				
			}
			
		}
	#endregion
	}
}
