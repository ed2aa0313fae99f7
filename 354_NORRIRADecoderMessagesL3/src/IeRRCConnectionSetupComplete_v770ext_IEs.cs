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
public class IeRRCConnectionSetupComplete_v770ext_IEs
{
    #region [Fields]
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }
    public IeDummyIE OptionaldeferredMeasurementControlReading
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
            IeDummyIE ieOptionaldeferredMeasurementControlReading_1 = new IeDummyIE();
            ieOptionaldeferredMeasurementControlReading_1.Decode(frame, cursor, context);
            this.OptionaldeferredMeasurementControlReading = ieOptionaldeferredMeasurementControlReading_1;
        }
    }
    #endregion
}
}
