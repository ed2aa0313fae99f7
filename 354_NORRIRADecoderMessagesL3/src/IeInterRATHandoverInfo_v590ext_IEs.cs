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
	public partial  class IeInterRATHandoverInfo_v590ext_IEs 
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IePredefinedConfigStatusListComp OptionalpredefinedConfigStatusListComp { get; internal set; }
		public IeUE_RadioAccessCapabilityComp Optionalue_RadioAccessCapabilityComp { get; internal set; }
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			lBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
			 
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
			{
				IePredefinedConfigStatusListComp lOptionalpredefinedConfigStatusListComp = new IePredefinedConfigStatusListComp();
				lOptionalpredefinedConfigStatusListComp.Decode(frame, cursor, context);
				OptionalpredefinedConfigStatusListComp = lOptionalpredefinedConfigStatusListComp;
				
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
			{
				IeUE_RadioAccessCapabilityComp lOptionalue_RadioAccessCapabilityComp = new IeUE_RadioAccessCapabilityComp();
				lOptionalue_RadioAccessCapabilityComp.Decode(frame, cursor, context);
				Optionalue_RadioAccessCapabilityComp = lOptionalue_RadioAccessCapabilityComp;
				
			}
			
		}
	#endregion
	}
}
