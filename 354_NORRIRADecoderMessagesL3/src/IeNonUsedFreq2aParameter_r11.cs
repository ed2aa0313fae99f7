using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNonUsedFreq2aParameter_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        } // IeAsn1OptionalBitmap

        public IeW nonUsedFreqW
        {
            get;
            internal set;
        }

        public IeDummyIE OptionalnonUsedFreqTriggeringConditionDetectedCells
        {
            get;
            internal set;
        }

        public IeCellInfoListToBeExcluded Optionaldummy
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            IeW tmpnonUsedFreqW = new IeW();
            tmpnonUsedFreqW.Decode(frame, cursor, context);
            nonUsedFreqW = tmpnonUsedFreqW;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE tmpnonUsedFreqTriggeringConditionDetectedCells = new IeDummyIE();
                tmpnonUsedFreqTriggeringConditionDetectedCells.Decode(frame, cursor, context);
                OptionalnonUsedFreqTriggeringConditionDetectedCells = tmpnonUsedFreqTriggeringConditionDetectedCells;
            } // if-bitmask

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCellInfoListToBeExcluded tmpdummy = new IeCellInfoListToBeExcluded();
                tmpdummy.Decode(frame, cursor, context);
                Optionaldummy = tmpdummy;
            } // if-bitmask
        }
    }
}
