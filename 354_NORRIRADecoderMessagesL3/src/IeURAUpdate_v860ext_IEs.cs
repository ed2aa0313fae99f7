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
public class IeURAUpdate_v860ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public IeDummyIE OptionalsupportOfHS_DSCHDRXOperation
        { get; internal set; }
    public IeDummyIE OptionalsupportOfCommonEDCH
        { get; internal set; }
    public IeDummyIE OptionalsupportOfMACiis
        { get; internal set; }
    #endregion

    #region [Public Methods]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap ieBitmapOfOptionalFlags_1 = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlags_1.Decode(frame, cursor, context, 3);
        this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeDummyIE ieOptionalsupportOfHS_DSCHDRXOperation_1 = new IeDummyIE();
            ieOptionalsupportOfHS_DSCHDRXOperation_1.Decode(frame, cursor, context);
            this.OptionalsupportOfHS_DSCHDRXOperation = ieOptionalsupportOfHS_DSCHDRXOperation_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeDummyIE ieOptionalsupportOfCommonEDCH_1 = new IeDummyIE();
            ieOptionalsupportOfCommonEDCH_1.Decode(frame, cursor, context);
            this.OptionalsupportOfCommonEDCH = ieOptionalsupportOfCommonEDCH_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeDummyIE ieOptionalsupportOfMACiis_1 = new IeDummyIE();
            ieOptionalsupportOfMACiis_1.Decode(frame, cursor, context);
            this.OptionalsupportOfMACiis = ieOptionalsupportOfMACiis_1;
        }
    }
    #endregion
}
}
