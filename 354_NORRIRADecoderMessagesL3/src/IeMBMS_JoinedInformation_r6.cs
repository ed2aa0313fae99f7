using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: MBMS-JoinedInformation-r6
    //Description: No description found in spec!!
    //IE name: mbms_JoinedInformation_r6 
    //Type: MBMS-JoinedInformation-r6 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_JoinedInformation_r6 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeP_TMSI_GSM_MAP Optionalp_TMSI {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,1);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            var temp_TMSI = new IeP_TMSI_GSM_MAP();
            temp_TMSI.Decode(frame,cursor, context);
            this.Optionalp_TMSI = temp_TMSI;
            }


        }

    }



    #endregion

}
