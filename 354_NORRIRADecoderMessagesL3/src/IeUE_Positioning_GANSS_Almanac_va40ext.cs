using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_Almanac_va40ext
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? Optionalcomplete_Almanac_Provided { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var _optionalcomplete_Almanac_Provided = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Optionalcomplete_Almanac_Provided = (byte)(_optionalcomplete_Almanac_Provided);
            }
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
