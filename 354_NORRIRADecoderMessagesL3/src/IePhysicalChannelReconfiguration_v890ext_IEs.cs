using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePhysicalChannelReconfiguration_v890ext_IEs 
    
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDL_SecondaryCellInfoFDD_v890ext Optionaldl_SecondaryCellInfoFDD_v890ext { get; internal set; }
        
        public IeDL_HSPDSCH_Information_r8_ext Optionaldl_HSPDSCH_Information { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            {
                var ie = new IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlags = ie;
            }


            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ie = new IeDL_SecondaryCellInfoFDD_v890ext();
                ie.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD_v890ext = ie;
            }


            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ie = new IeDL_HSPDSCH_Information_r8_ext();
                ie.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = ie;
            }

        }

        
    }
}
