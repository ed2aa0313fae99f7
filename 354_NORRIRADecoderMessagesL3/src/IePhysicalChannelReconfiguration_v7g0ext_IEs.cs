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
public class IePhysicalChannelReconfiguration_v7g0ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public IeMIMO_Parameters_v7g0ext OptionalmimoParameters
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
            IeMIMO_Parameters_v7g0ext ieOptionalmimoParameters_1 = new IeMIMO_Parameters_v7g0ext();
            ieOptionalmimoParameters_1.Decode(frame, cursor, context);
            this.OptionalmimoParameters = ieOptionalmimoParameters_1;
        }
    }
    #endregion
}
}
