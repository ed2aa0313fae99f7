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
    public class IeDRAC_SysInfo
    {
        public IeTransmissionProbability transmissionProbability { get; internal set; }
        public IeMaximumBitRate maximumBitRate { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var transmissionProbability = new IeTransmissionProbability();
            transmissionProbability.Decode(frame, cursor, context);
            this.transmissionProbability = transmissionProbability;
            var maximumBitRate = new IeMaximumBitRate();
            maximumBitRate.Decode(frame, cursor, context);
            this.maximumBitRate = maximumBitRate;
        }
    }
}
