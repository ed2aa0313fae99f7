namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRrcServingCellInformationContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeLteRrcServingCellInformationContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Strings.fuOK, ie.CellGlobalIdentity);
            formatData.AddField(Strings.fuQK, ie.PhysicalCellIdentity);
            formatData.AddField(Strings.fynoeuyyim, String.Format(Strings.fjeeena, ie.UplinkFrequency / 10.0));
            formatData.AddField(Strings.fsqrktsfnfga, String.Format(Strings.fjeeena, ie.DownlinkFrequency / 10.0));
            String field_Value = String.Empty;
            field_Value = String.Format(Strings.fjeeena, BandwidthTable.Lookup(ie.UplinkBandwidth));
            formatData.AddField(Strings.fdmynjs, field_Value);
            field_Value = String.Format(Strings.fjeeena, BandwidthTable.Lookup(ie.DownlinkBandwidth));
            formatData.AddField(Strings.fjyjme, field_Value);
            formatData.AddField(Strings.fvwmyyiuj, ie.AdditionalSpectrumEmission);
            formatData.AddField(Strings.fdilio, ie.ServingCellBandIndex);
            field_Value = String.Empty;
            if (ie.Rsrp.Valid)
            {
                field_Value = String.Format(Strings.fjeeena, ie.Rsrp);
            }
            else
            {
                field_Value = Strings.fnggv;
            }

            formatData.AddField(Strings.fkishqyya, field_Value);
            String field_Value1 = String.Empty;
            if (ie.Rsrq.Valid)
            {
                field_Value1 = String.Format(Strings.fjeeena, ie.Rsrq);
            }
            else
            {
                field_Value1 = Strings.fnggv;
            }

            formatData.AddField(Strings.fuszei, field_Value1);
            String field_Value2;
            if (ie.Rssi.IsValid)
            {
                field_Value2 = String.Format(Strings.fjeeena, ie.Rssi.ToString(Unit.Dbm));
            }
            else
            {
                field_Value2 = Strings.fnggv;
            }

            formatData.AddField(Strings.fzecng, field_Value2);
            formatData.BeginIE(Strings.fwyvkveeo, IePlmnList.GetValueText(ie.PlmnList));
            IePlmnList.FormatIE(ie.PlmnList, formatData, context);
            formatData.EndIE();
            formatData.AddField(Strings.TrackingAreaCode, ie.TrackingAreaCode);
            formatData.BeginIE(Strings.fxptvwn, IeAntennaInformation.GetValueText(ie.AntennaInformation));
            IeAntennaInformation.FormatIE(ie.AntennaInformation, formatData, context);
            formatData.EndIE();
            String field_Value3 = String.Empty;
            if (ie.UplinkEarfcn.IsValid)
            {
                field_Value3 = String.Format(Strings.fjeeena, ie.UplinkEarfcn);
            }
            else
            {
                field_Value3 = Strings.fnggv;
            }

            formatData.AddField(Strings.UplinkEarfcn, field_Value3);
            String field_Value4 = String.Empty;
            if (ie.DownlinkEarfcn.IsValid)
            {
                field_Value4 = String.Format(Strings.fjeeena, ie.DownlinkEarfcn);
            }
            else
            {
                field_Value4 = Strings.fnggv;
            }

            formatData.AddField(Strings.DownlinkEarfcn, field_Value4);
            String field_Value5 = String.Empty;
            field_Value5 = String.Format(Strings.fjeeena, RrcServingCellAccessModeTable.Lookup(ie.AccessMode));
            formatData.AddField(Strings.fhqpuyky, field_Value5);
            String field_Value6 = String.Empty;
            field_Value6 = String.Format(Strings.fjeeena, ie.PhichDuration);
            formatData.AddField(Strings.fuldugmf, field_Value6);
            String field_Value7 = String.Empty;
            field_Value7 = String.Format(Strings.fjeeena, PhichResourceTable.Lookup(ie.PhichResource));
            formatData.AddField(Strings.fjddjs, field_Value7);
            formatData.BeginIE(Strings.fbtalj, IeTddSubframeConfiguration.GetValueText(ie.TddSubframeConfiguration));
            IeTddSubframeConfiguration.FormatIE(ie.TddSubframeConfiguration, formatData, context);
            formatData.EndIE();
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeLteRrcServingCellInformationContents ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeLteRrcServingCellInformationContents ie)
        {
            return Strings.fbnhrfnnidfd;
        }
    }
}
