using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: SysInfoTypeSB2-v860ext
    //Description: No description found in spec!!
    //IE name: sysInfoTypeSB2-v860ext 
    //Type: SysInfoTypeSB2-v860ext 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoTypeSB2_v860ext 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeExtSIBTypeInfoSchedulingInfo_List2 OptionalextSIBTypeInfoSchedulingInfo_List {get; internal set;}
        public IeExtGANSS_SIBTypeInfoSchedulingInfoList OptionalextGANSS_SIBTypeInfoSchedulingInfoList {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,2);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            var tempextSIBTypeInfoSchedulingInfo_List = new IeExtSIBTypeInfoSchedulingInfo_List2();
            tempextSIBTypeInfoSchedulingInfo_List.Decode(frame,cursor, context);
            this.OptionalextSIBTypeInfoSchedulingInfo_List = tempextSIBTypeInfoSchedulingInfo_List;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
            var tempextGANSS_SIBTypeInfoSchedulingInfoList = new IeExtGANSS_SIBTypeInfoSchedulingInfoList();
            tempextGANSS_SIBTypeInfoSchedulingInfoList.Decode(frame,cursor, context);
            this.OptionalextGANSS_SIBTypeInfoSchedulingInfoList = tempextGANSS_SIBTypeInfoSchedulingInfoList;
            }


        }

    }



    #endregion

}
