namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    
    using NORRIRA.Core;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.ComponentModel.DisplayName("ML1 Reselection Candidates Log Packet")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteReselectionCandidatesLogPacket)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteReselectionCandidatesLogPacket
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteReselectionCandidatesLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(usrur8s.ktz(8133), System.Reflection.Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[]{message, formatData, context});
            }

            formatData.AddField(usrur8s.ktz(20235), message.Version);
            if (message.OptionalVersion2 != null)
            {
                formatData.AddField(usrur8s.ktz(19857), message.OptionalVersion2.ServingEarfcn);
                formatData.AddField(usrur8s.ktz(28560), message.OptionalVersion2.ServingCellId);
                formatData.AddField(usrur8s.ktz(13248), message.OptionalVersion2.NumReselectionCandidate);
                string field = string.Empty;
                if (message.OptionalVersion2.ReselectionCandidates != null)
                {
                    formatData.BeginArray(usrur8s.ktz(18185), string.Empty);
                    foreach (var item in message.OptionalVersion2.ReselectionCandidates)
                    {
                        formatData.BeginArrayItem(field);
                        formatData.AddField(usrur8s.ktz(22254), item.CandidatePriority);
                        string ratTypeField = string.Empty;
                        ratTypeField = string.Format(usrur8s.ktz(8110), NORRIRA.Decoder.Text.Qualcomm.Tables.LteReselectionCandidateRatTypeTable.Lookup(item.CandidateRatType));
                        formatData.AddField(usrur8s.ktz(13295), ratTypeField);
                        if (item.OptionalLte != null)
                        {
                            formatData.AddField(usrur8s.ktz(23832), item.OptionalLte.Earfcn);
                            formatData.AddField(usrur8s.ktz(24707), item.OptionalLte.CellId);
                        }

                        if (item.OptionalWcdma != null)
                        {
                            formatData.AddField(usrur8s.ktz(20673), item.OptionalWcdma.Uarfcn);
                            formatData.AddField(usrur8s.ktz(22996), item.OptionalWcdma.PrimaryScramblingCode);
                        }

                        if (item.OptionalGsm != null)
                        {
                            formatData.AddField(usrur8s.ktz(26167), item.OptionalGsm.Arfcn);
                            formatData.AddField(usrur8s.ktz(25970), item.OptionalGsm.Band);
                            formatData.AddField(usrur8s.ktz(31016), item.OptionalGsm.Bsic);
                        }

                        if (item.OptionalCDMA1XRTT != null)
                        {
                            formatData.AddField(usrur8s.ktz(25970), item.OptionalCDMA1XRTT.Band);
                            formatData.AddField(usrur8s.ktz(25264), item.OptionalCDMA1XRTT.Channel);
                            formatData.AddField(usrur8s.ktz(22074), item.OptionalCDMA1XRTT.Pilot);
                        }

                        if (item.OptionalCDMAHRPD != null)
                        {
                            formatData.AddField(usrur8s.ktz(25970), item.OptionalCDMAHRPD.Band);
                            formatData.AddField(usrur8s.ktz(25264), item.OptionalCDMAHRPD.Channel);
                            formatData.AddField(usrur8s.ktz(22074), item.OptionalCDMAHRPD.Pilot);
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            var actual = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteReselectionCandidatesLogPacket;
            if (actual != null)
            {
                FormatMessage(actual, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
