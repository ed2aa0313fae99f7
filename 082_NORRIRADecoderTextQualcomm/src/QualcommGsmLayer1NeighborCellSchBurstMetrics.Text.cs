using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Versioning;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("GSM Layer 1 Neighbor Cell SCH Burst Metrics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)33923)]
    public static class QualcommGsmLayer1NeighborCellSchBurstMetrics
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommGsmLayer1NeighborCellSchBurstMetrics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NEIGHBOR_CELL_SCH_BURST_METRICS_FORMAT_KEY", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormat = false;
            if (message is Messages.Qualcomm.QualcommGsmLayer1NeighborCellSchBurstMetrics)
            {
                FormatMessage(message as Messages.Qualcomm.QualcommGsmLayer1NeighborCellSchBurstMetrics, formatData, context);
                isFormat = true;
            }
            return isFormat;
        }
    }
}
