using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCommonERGCHChannelConfig
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? OptionalchannelisationCode { get; internal set; }
        public byte? OptionalsignatureSequence { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalchannelisationCodeValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                OptionalchannelisationCode = (byte)optionalchannelisationCodeValue;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalsignatureSequenceValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                OptionalsignatureSequence = (byte)optionalsignatureSequenceValue;
            }
        }
    }
}
