using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInter_FreqEventCriteria_v590ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
        public IeDeltaRSCP threholdUsedFrequency_delta{ get; internal set; }
        public IeThreholdNonUsedFrequency_deltaList OptionalthreholdNonUsedFrequency_deltaList{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var newIeBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            newIeBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = newIeBitmapOfOptionalFlags;

            var newIethreholdUsedFrequency_delta = new IeDeltaRSCP();
            newIethreholdUsedFrequency_delta.Decode(frame, cursor, context);
            threholdUsedFrequency_delta = newIethreholdUsedFrequency_delta;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var newIeOptionalthreholdNonUsedFrequency_deltaList = new IeThreholdNonUsedFrequency_deltaList();
                newIeOptionalthreholdNonUsedFrequency_deltaList.Decode(frame, cursor, context);
                OptionalthreholdNonUsedFrequency_deltaList = newIeOptionalthreholdNonUsedFrequency_deltaList;
            }
        }
    }
}
