using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeTdsMdbSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsMdbSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
		if (ie.OptionalVersion1 != null) {

			formatData.AddField(@"Num Layers", ie.OptionalVersion1.NumLayers);

			{
				string arrayIndex = string.Empty;
				if ((ie.OptionalVersion1.TdsLayers) != null) {
					formatData.BeginArray(@"TDS Layers", string.Empty);
					foreach (var tdsLayersElement in ie.OptionalVersion1.TdsLayers) {
						formatData.BeginArrayItem(arrayIndex);

						formatData.AddField(@"Current DRX Cycle Number", tdsLayersElement.CurrentDrxCycleNumber);
						formatData.AddField(@"Idle Cycle of Last TDS Acq Report", tdsLayersElement.AcqPeriodicity);
						formatData.AddField(@"Arm Cycle of Last TDS Acq Report", tdsLayersElement.DrxCycleOfLastAcq);
						formatData.AddField(@"Idle Cycle of Last TDS Measurement Report", tdsLayersElement.MeasurementPeriodicity);
						formatData.AddField(@"Arm Cycle of Last TDS Measurement Report", tdsLayersElement.DrxCycleWhenLastMeasurementHappened);
						formatData.AddField(@"Measurement Needed Status", tdsLayersElement.MeasurementNeededStatus);
						formatData.AddField(@"Num Cells", tdsLayersElement.NumCells);

						{
							string arrayIndex2 = string.Empty;
							if ((tdsLayersElement.TdsCellInfo) != null) {
								formatData.BeginArray(@"TDS Cell Info Field", string.Empty);
								foreach (var tdsCellInfoElement in tdsLayersElement.TdsCellInfo) {
									formatData.BeginArrayItem(arrayIndex2);

									formatData.AddField(@"Cpid", tdsCellInfoElement.Cpid);
									formatData.AddField(@"Sxr Lev", tdsCellInfoElement.SrxLev);
									formatData.AddField(@"Re-selection Timer", tdsCellInfoElement.Tresel);

									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		if (ie.OptionalUnknownVersion != null) {

			formatData.BeginIE(@"Future Version (UINT32)", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
			formatData.EndIE();
		}

        }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsMdbSubpacket ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsMdbSubpacket ie)
    {

        return @"LR-DSDS MDB (Mulitple Data Block) SUMMARY";
    }


    }
}
