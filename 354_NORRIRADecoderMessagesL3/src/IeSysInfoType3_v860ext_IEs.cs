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
    public class IeSysInfoType3_v860ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } // HasOptionals
        public IeCSG_Identity OptionalcsgIdentity { get; internal set; } // INSIDEIFM
        public IeCSG_PSCSplitInfo Optionalcsg_PSCSplitInfo { get; internal set; } // INSIDEIFM
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // @d1 U-SetupHeader  
            IeAsn1OptionalBitmap t_bitmap = new IeAsn1OptionalBitmap();
            t_bitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = t_bitmap;

            // @d1 IFM  
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {//Check if optional present   
                // @d1 UV  
                IeCSG_Identity lIeCSG_Identity = new IeCSG_Identity();
                lIeCSG_Identity.Decode(frame, cursor, context);
                OptionalcsgIdentity = lIeCSG_Identity;
            }

            // @d1 IFM  
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {//Check if optional present   
                // @d1 UV  
                IeCSG_PSCSplitInfo lIeCSG_PSCSplitInfo = new IeCSG_PSCSplitInfo();
                lIeCSG_PSCSplitInfo.Decode(frame, cursor, context);
                Optionalcsg_PSCSplitInfo = lIeCSG_PSCSplitInfo;
            }
        }
    }
}
