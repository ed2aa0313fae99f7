using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: SysInfoType3-v590ext
    //Description: Extension of SysInfoType3. It contains the optional Re-Selection Hysteresis for serving HS-DSCH coverage and the optional FACH parameters for measurement occasions in CELL_FACH state
    //IE name: sysInfoType3-v590ext 
    //Type: SysInfoType3-v590ext 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType3_v590ext 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeCellSelectReselectInfo_v590ext OptionalcellSelectReselectInfo_v590ext {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,1);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            var tempcellSelectReselectInfo_v590ext = new IeCellSelectReselectInfo_v590ext();
            tempcellSelectReselectInfo_v590ext.Decode(frame,cursor, context);
            this.OptionalcellSelectReselectInfo_v590ext = tempcellSelectReselectInfo_v590ext;
            }


        }

    }



    #endregion

}
