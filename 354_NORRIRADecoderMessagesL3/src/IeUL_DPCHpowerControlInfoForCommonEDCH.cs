using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DPCHpowerControlInfoForCommonEDCH
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePowerControlAlgorithm powerControlAlgorithm { get; internal set; }

        public IeDeltaACK OptionaldeltaACK { get; internal set; }

        public IeDeltaNACK OptionaldeltaNACK { get; internal set; }

        public IeACK_NACK_repetitionFactor Optionalack_NACK_repetition_factor { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {{ // Variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
                const byte maxLength = 3;
                var BitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, maxLength);
                BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
            }} // End variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
            {{ // Variable decoding - IePowerControlAlgorithm : IePowerControlAlgorithm powerControlAlgorithm
                var powerControlAlgorithmValue = new IePowerControlAlgorithm();
                powerControlAlgorithmValue.Decode(frame, cursor, context);
                powerControlAlgorithm = powerControlAlgorithmValue;
            }} // End variable decoding - IePowerControlAlgorithm : IePowerControlAlgorithm powerControlAlgorithm

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDeltaACK _OptionaldeltaACK = new IeDeltaACK();
                _OptionaldeltaACK.Decode(frame, cursor, context);
                OptionaldeltaACK = _OptionaldeltaACK;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDeltaNACK _OptionaldeltaNACK = new IeDeltaNACK();
                _OptionaldeltaNACK.Decode(frame, cursor, context);
                OptionaldeltaNACK = _OptionaldeltaNACK;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeACK_NACK_repetitionFactor _Optionalack_NACK_repetition_factor = new IeACK_NACK_repetitionFactor();
                _Optionalack_NACK_repetition_factor.Decode(frame, cursor, context);
                Optionalack_NACK_repetition_factor = _Optionalack_NACK_repetition_factor;
            }
        }
    }
}
