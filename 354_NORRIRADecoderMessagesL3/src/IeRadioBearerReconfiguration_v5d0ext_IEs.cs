using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public class IeRadioBearerReconfiguration_v5d0ext_IEs
    {
       
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {get; internal set; }
        
        
        public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode
        {get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
IeAsn1OptionalBitmap
 bitmapOfOptionalFlags = new IeAsn1OptionalBitmap
();
bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
BitmapOfOptionalFlags = bitmapOfOptionalFlags;

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
Int32
 optionalpdcp_ROHC_TargetMode = (Int32) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode) optionalpdcp_ROHC_TargetMode;

}
        }
    }
}
