using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// EDTXT
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType4_v5c0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } // HasOptionals
        public IeCellSelectReselectInfoTreselectionScaling_v5c0ext OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext { get; internal set; } // INSIDEIFM
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // @d1 U-SetupHeader  
            IeAsn1OptionalBitmap t_bitmap = new IeAsn1OptionalBitmap();
            t_bitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = t_bitmap;

            // @d1 IFM  
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {//Check if optional present   
                // @d1 UV  
                IeCellSelectReselectInfoTreselectionScaling_v5c0ext lIeCellSelectReselectInfoTreselectionScaling_v5c0ext = new IeCellSelectReselectInfoTreselectionScaling_v5c0ext();
                lIeCellSelectReselectInfoTreselectionScaling_v5c0ext.Decode(frame, cursor, context);
                OptionalcellSelectReselectInfoTreselectionScaling_v5c0ext = lIeCellSelectReselectInfoTreselectionScaling_v5c0ext;
            }
        }
    }
}
