using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
public class IeCellUpdateConfirm_v8a0ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public IeDL_HSPDSCH_Information_r8_ext2 Optionaldl_HSPDSCH_Information
        { get; internal set; }
    #endregion

    #region [Public Methods]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap ieBitmapOfOptionalFlags_1 = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlags_1.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeDL_HSPDSCH_Information_r8_ext2 ieOptionaldl_HSPDSCH_Information_1 = new IeDL_HSPDSCH_Information_r8_ext2();
            ieOptionaldl_HSPDSCH_Information_1.Decode(frame, cursor, context);
            this.Optionaldl_HSPDSCH_Information = ieOptionaldl_HSPDSCH_Information_1;
        }
    }
    #endregion
}
}
