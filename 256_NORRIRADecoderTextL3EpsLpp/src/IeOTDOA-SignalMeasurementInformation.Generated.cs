using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_SignalMeasurementInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_SignalMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
        {
            // Declaring class IeOTDOA_SignalMeasurementInformation
            string systemFrameNumberArray = string.Empty;
            if (ie._BitStringArray_systemFrameNumber != null)
            {
                StringBuilder systemFrameNumberBuilder = new StringBuilder();
                // Start traversing array systemFrameNumber
                foreach (byte item in ie._BitStringArray_systemFrameNumber)
                {
                    systemFrameNumberBuilder.Append(string.Format("{0:X2}", item));
                }
                // End of array systemFrameNumber
                systemFrameNumberArray = systemFrameNumberBuilder.ToString();
            }

            if (ie._BitStringArray_systemFrameNumber != null)
            {
                formatData.BeginArray("systemFrameNumber", systemFrameNumberArray);

                // Start traversing array systemFrameNumber
                foreach (byte item in ie._BitStringArray_systemFrameNumber)
                {
                    string arrayItem = string.Format("{0:X2}", item);
                    formatData.BeginArrayItem(arrayItem);
                    formatData.EndArrayItem();
                }
                // End of array systemFrameNumber
                formatData.EndArray();
            }

            formatData.AddField("physCellIdRef", ie.physCellIdRef);
            if (ie.OptionalcellGlobalIdRef != null)
            {
                formatData.BeginIE("cellGlobalIdRef", IeECGI.GetValueText(ie.OptionalcellGlobalIdRef));
                // Start formatting SEQ IeECGI
                IeECGI.FormatIE(ie.OptionalcellGlobalIdRef, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalearfcnRef != null)
            {
                formatData.BeginIE("earfcnRef (REL-9, 12.8.0)", IeARFCN_ValueEUTRA.GetValueText(ie.OptionalearfcnRef));
                // Start formatting SEQ IeARFCN_ValueEUTRA
                IeARFCN_ValueEUTRA.FormatIE(ie.OptionalearfcnRef, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalreferenceQuality != null)
            {
                formatData.BeginIE("referenceQuality", IeOTDOA_MeasQuality.GetValueText(ie.OptionalreferenceQuality));
                // Start formatting SEQ IeOTDOA_MeasQuality
                IeOTDOA_MeasQuality.FormatIE(ie.OptionalreferenceQuality, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("neighbourMeasurementList", IeNeighbourMeasurementList.GetValueText(ie.neighbourMeasurementList));
            // Start formatting SEQ IeNeighbourMeasurementList
            IeNeighbourMeasurementList.FormatIE(ie.neighbourMeasurementList, formatData, context);
            formatData.EndIE();

            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock2 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock2.OptionalearfcnRef_v9a0 != null)
                    {
                        formatData.BeginIE("earfcnRef-v9a0", IeARFCN_ValueEUTRA_v9a0.GetValueText(ie.OptionalExtension.OptionalVersionBlock2.OptionalearfcnRef_v9a0));
                        // Start formatting SEQ IeARFCN_ValueEUTRA_v9a0
                        IeARFCN_ValueEUTRA_v9a0.FormatIE(ie.OptionalExtension.OptionalVersionBlock2.OptionalearfcnRef_v9a0, formatData, context);
                        formatData.EndIE();
                    }

                }

                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_SignalMeasurementInformation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_SignalMeasurementInformation ie)
        {
            return "OTDOA-SignalMeasurementInformation";
        }
    }
}
