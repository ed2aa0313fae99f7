using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMBMSCommonPTMRBInformation_v860ext_IEs
    {        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }        
			
		public IeMBMS_PhyChInformationList_IMB384 Optionalmbms_PhyChInformationList { get; internal set; }  
			
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{		
						var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;			
								if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0))
			{
				var decodedElement = new IeMBMS_PhyChInformationList_IMB384();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalmbms_PhyChInformationList = decodedElement;
			}
					}		
	}
}
