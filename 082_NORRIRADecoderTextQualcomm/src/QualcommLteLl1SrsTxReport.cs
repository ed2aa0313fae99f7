namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using global::System.Collections;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

[System.ComponentModel.DisplayNameAttribute("LL1 SRS Tx Report")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Message((NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLl1SrsTxReport))]
public static class QualcommLteLl1SrsTxReport
{
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SrsTxReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        if (message.TryDecodeMessage())
        {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("1291428β318718828BC01fs0000680000", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                        formatMessageMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                formatData.AddField("58101928950109βFC629DE788899396ABA9AE01586AB0C40EC8CDCD8883CB33F25A3", message.Version);
                if (message.OptionalVersion2 != null)
                {
                        formatData.AddField("60698β00KV211024EAP88H887BFD3EB86905540CC735098D01AC102A8E1A4B335820FD22FFB8480DF2F8EFk59EC38591774305EAE04JAF2ECBF1BF75358248132D120", message.OptionalVersion2.ServingCellId);
                        formatData.AddField("45608β0051tU7GAW131HBJ", message.OptionalVersion2.NumberOfRecords);
                        formatData.AddField("18589β00AMFYJQ17JPLEE1", message.OptionalVersion2.DispatchSfnSf);
                        if ((message.OptionalVersion2.OptionalRecords != null))
                        {
                                formatData.BeginArray("8123β5501KF4X2431", ((string)(string.Empty)));
                                System.Collections.IEnumerator records = message.OptionalVersion2.OptionalRecords.GetEnumerator();
                                try
                                {
                                        while (records.MoveNext())
                                        {
                                                NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SrsTxReport.TagVersion2.RecordsElement record = ((NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SrsTxReport.TagVersion2.RecordsElement)(records.Current));
                                                formatData.BeginArrayItem(string.Empty);
                                                formatData.AddField("523152β000UG2Y1A1W76394", record.CurrentSfnSf);
                                                string ueSrsEnable = string.Empty;
                                                ueSrsEnable = string.Format("151632", NORRIRA.Decoder.Text.Qualcomm.Tables.SrsEnabledBitTable.Lookup(record.UeSrsEnable));
                                                formatData.AddField("8159β007303", ueSrsEnable, new object[0]);
                                                string cellSrsEnable = string.Empty;
                                                cellSrsEnable = string.Format("1518janOK51AB6637B34FD4C6", NORRIRA.Decoder.Text.Qualcomm.Tables.SrsEnabledBitTable.Lookup(record.CellSrsEnable));
                                                formatData.AddField("161221672WLJ005AI", cellSrsEnable, new object[0]);
                                                formatData.AddField("706529334VP2313787691E0USθV42UA6B3ABE0PELVAVEL47759FFCA6D72118F2AF432334FDFC0E12A0FD1AF2B5", record.StartRb);
                                                formatData.AddField("563571728NVK5746FA34265B888E9EA0902C3D891E58F008SBDDCβ2QE0SEAK16634899B680FRCE7V8GA97CC882525C97B003E620383478542604381G7AE1C81145164B", record.NumberOfRb);
                                                formatData.AddField("402311200β4Gtβ0CcRβ0079D4CRG57JJF3EEE2A14A8DB5E4E8442B70800A9EβBtUt9Rβ23AXB2", record.Zc_Root);
                                                formatData.AddField("346559200hP16484011114466β00D7H21B2XB118A3C9A", record.CyclicShift);
                                                formatData.AddField("639424240β0057GH1A6QV78E62", record.SrsTransmitPower_dBm);
                                                string toneOffsetEnable = string.Empty;
                                                toneOffsetEnable = string.Format("15881221PLW86214678200LX", NORRIRA.Decoder.Text.Qualcomm.Tables.OffsetEnabledBitTable.Lookup(record.ToneOffsetEnable));
                                                formatData.AddField("498881488143QQ30Nβ00IM0B6G", toneOffsetEnable, new object[0]);
                                                formatData.EndArrayItem();
                                        }
                                } finally
                                {
                                        if (records is System.IDisposable)
                                        {
                                                ((System.IDisposable)(records)).Dispose();
                                        }
                                }
                                formatData.EndArray();
                        }
                }
                if ((message.OptionalVersion3 != null))
                {
                        formatData.AddField("60698β00KV211024EAP88H887BFD3EB86905540CC735098D01AC102A8E1A4B335820FD22FFB8480DF2F8EFk59EC38591774305EAE04JAF2ECBF1BF75358248132D120", message.OptionalVersion3.ServingCellId);
                        formatData.AddField("45608β0051tU7GAW131HBJ", message.OptionalVersion3.NumberOfRecords);
                        formatData.AddField("18589β00AMFYJQ17JPLEE1", message.OptionalVersion3.DispatchSfnSf);
                        if ((message.OptionalVersion3.OptionalRecords != null))
                        {
                                formatData.BeginArray("8123β5501KF4X2431", ((string)(string.Empty)));
                                System.Collections.IEnumerator records1 = message.OptionalVersion3.OptionalRecords.GetEnumerator();
                                try
                                {
                                        while (records1.MoveNext())
                                        {
                                                NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SrsTxReport.TagVersion3.RecordsElement record1 = ((NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SrsTxReport.TagVersion3.RecordsElement)(records1.Current));
                                                formatData.BeginArrayItem(string.Empty);
                                                formatData.AddField("523152β000UG2Y1A1W76394", record1.CurrentSfnSf);
                                                string ueSrsEnable1 = string.Empty;
                                                ueSrsEnable1 = string.Format("151632", NORRIRA.Decoder.Text.Qualcomm.Tables.SrsEnabledBitTable.Lookup(record1.UeSrsEnable));
                                                formatData.AddField("8159β007303", ueSrsEnable1, new object[0]);
                                                string cellSrsEnable1 = string.Empty;
                                                cellSrsEnable1 = string.Format("1518janOK51AB6637B34FD4C6", NORRIRA.Decoder.Text.Qualcomm.Tables.SrsEnabledBitTable.Lookup(record1.CellSrsEnable));
                                                formatData.AddField("161221672WLJ005AI", cellSrsEnable1, new object[0]);
                                                formatData.AddField("706529334VP2313787691E0USθV42UA6B3ABE0PELVAVEL47759FFCA6D72118F2AF432334FDFC0E12A0FD1AF2B5", record1.StartRb);
                                                formatData.AddField("563571728NVK5746FA34265B888E9EA0902C3D891E58F008SBDDCβ2QE0SEAK16634899B680FRCE7V8GA97CC882525C97B003E620383478542604381G7AE1C81145164B", record1.NumberOfRb);
                                                formatData.AddField("402311200β4Gtβ0CcRβ0079D4CRG57JJF3EEE2A14A8DB5E4E8442B70800A9EβBtUt9Rβ23AXB2", record1.Zc_Root);
                                                formatData.AddField("346559200hP16484011114466β00D7H21B2XB118A3C9A", record1.CyclicShift);
                                                string carrierIndexTwoBits = string.Empty;
                                                carrierIndexTwoBits = string.Format("150416AS", NORRIRA.Decoder.Text.Qualcomm.Tables.CarrierIndexTwoBitsTable.Lookup(record1.CarrierIndexTwoBits));
                                                formatData.AddField("584231856157β0051B5Y", carrierIndexTwoBits, new object[0]);
                                                formatData.AddField("639424240β0057GH1A6QV78E62", record1.SrsTransmitPower_dBm);
                                                string toneOffsetEnable1 = string.Empty;
                                                toneOffsetEnable1 = string.Format("15881221PLW86214678200LX", NORRIRA.Decoder.Text.Qualcomm.Tables.OffsetEnabledBitTable.Lookup(record1.ToneOffsetEnable));
                                                formatData.AddField("498881488143QQ30Nβ00IM0B6G", toneOffsetEnable1, new object[0]);
                                                formatData.EndArrayItem();
                                        }
                                } finally
                                {
                                        if (records1 is System.IDisposable)
                                        {
                                                ((System.IDisposable)(records1)).Dispose();
                                        }
                                }
                                formatData.EndArray();
                        }
                }
        }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        bool retVal = false;
        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SrsTxReport _message = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1SrsTxReport;
        if ((_message != null))
        {
                FormatMessage(_message, formatData, context);
                retVal = true;
        }
        return retVal;
        }
}
}
