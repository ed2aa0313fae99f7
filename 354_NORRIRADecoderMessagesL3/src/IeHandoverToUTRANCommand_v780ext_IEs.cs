using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: HandoverToUTRANCommand-v780ext-IEs
    //Description: No description found in spec!!
    //IE name: element 
    //Type: HandoverToUTRANCommand-v780ext-IEs 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_v780ext_IEs 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,1);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            var temphs_DSCH_TBSizeTable = default(HS_DSCH_TBSizeTable);
            this.Optionalhs_DSCH_TBSizeTable = temphs_DSCH_TBSizeTable;
            }


        }

    }



    #endregion

}
