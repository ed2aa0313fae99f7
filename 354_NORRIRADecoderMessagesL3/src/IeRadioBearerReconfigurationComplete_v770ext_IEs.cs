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
public class IeRadioBearerReconfigurationComplete_v770ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public IeEXT_UL_TimingAdvance Optionalext_UL_TimingAdvance
        { get; internal set; }
    public IeDummyIE OptionaldeferredMeasurementControlReading
        { get; internal set; }
    #endregion

    #region [Public Methods]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap ieBitmapOfOptionalFlags_1 = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlags_1.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags_1;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeEXT_UL_TimingAdvance ieOptionalext_UL_TimingAdvance_1 = new IeEXT_UL_TimingAdvance();
            ieOptionalext_UL_TimingAdvance_1.Decode(frame, cursor, context);
            this.Optionalext_UL_TimingAdvance = ieOptionalext_UL_TimingAdvance_1;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeDummyIE ieOptionaldeferredMeasurementControlReading_1 = new IeDummyIE();
            ieOptionaldeferredMeasurementControlReading_1.Decode(frame, cursor, context);
            this.OptionaldeferredMeasurementControlReading = ieOptionaldeferredMeasurementControlReading_1;
        }
    }
    #endregion
}
}
