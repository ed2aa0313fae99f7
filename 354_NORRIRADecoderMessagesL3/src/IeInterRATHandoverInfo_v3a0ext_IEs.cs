using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: InterRATHandoverInfo-v3a0ext-IEs
    //Description: No description found in spec!!
    //IE name: element 
    //Type: InterRATHandoverInfo-v3a0ext-IEs 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v3a0ext_IEs 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeUE_RadioAccessCapability_v3a0ext Optionalue_RadioAccessCapability_v3a0ext {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,1);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            var tempue_RadioAccessCapability_v3a0ext = new IeUE_RadioAccessCapability_v3a0ext();
            tempue_RadioAccessCapability_v3a0ext.Decode(frame,cursor, context);
            this.Optionalue_RadioAccessCapability_v3a0ext = tempue_RadioAccessCapability_v3a0ext;
            }


        }

    }



    #endregion

}
