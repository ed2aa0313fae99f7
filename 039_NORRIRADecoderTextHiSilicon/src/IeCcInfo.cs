using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCcInfo ie, FormatData formatData, TextDecoderContext context)
        {
            // MaximumTfcNum -> MaximumTfcNum
            formatData.AddField("MaximumTfcNum", ie.TrchNum);

            if (ie.RuSf1 != null)
            {
                // RuSf1 -> RuSf1
                formatData.BeginArray("RuSf1", string.Empty);
                foreach (ushort item in ie.RuSf1)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if (ie.RuSf2 != null)
            {
                formatData.BeginArray("RuSf2", string.Empty);
                foreach (ushort item in ie.RuSf2)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            formatData.AddField("TsNum", ie.TsNum);

            if (ie.ServiceType != null)
            {
                formatData.BeginArray("ServiceType", string.Empty);
                foreach (ushort item in ie.ServiceType)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // PL -> PuncturingLimit
            formatData.AddField("PuncturingLimit", ie.PuncturingLimit);

            if (ie.ModulateMode != null)
            {
                formatData.BeginArray("ModulateMode", string.Empty);
                foreach (ushort item in ie.ModulateMode)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // dynamicSF -> dynamicSF
            formatData.AddField("DynamicSF", ie.DynamicSF);
            //interSecondMode -> interSecondMode
            formatData.AddField("InterSecondMode", ie.InterSecondMode);
            formatData.AddField("AllowedTfcNum", ie.AllowedTfcNum);

            // tfciCode -> tfciCode
            if (ie.TfciCode != null)
            {
                formatData.BeginArray("TfciCode", string.Empty);
                foreach (ushort item in ie.TfciCode)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            //ssTpcSymbols -> ssTpcSymbols
            if (ie.SsTpcSymbols != null)
            {
                formatData.BeginArray("ssTpcSymbols", string.Empty);
                foreach (ushort item in ie.SsTpcSymbols)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.TfNum != null)
            {
                //tfNum -> tfNum
                formatData.BeginArray("tfNum", string.Empty);
                foreach (ushort item in ie.TfNum)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // allowedTfci -> allowedTfci
            if (ie.AllowedTfci != null)
            {
                formatData.BeginArray("AllowedTfci", string.Empty);
                foreach (ushort item in ie.AllowedTfci)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // tfList_TrCH -> tfList_TrCH
            if (ie.TfList_TrCH != null)
            {
                formatData.BeginArray("tfList_TrCH", string.Empty);
                foreach (var item in ie.TfList_TrCH)
                {
                    formatData.BeginArrayItem("");
                    {
                        // tfList_TF -> tfList_TF
                        if (item.TfList_TF != null)
                        {
                            formatData.BeginArray("tfList_TF", string.Empty);
                            foreach (var item2 in item.TfList_TF)
                            {
                                formatData.BeginArrayItem("");
                                formatData.BeginIE(IeTransportFormatDHI.GetName(item2), IeTransportFormatDHI.GetValueText(item2));
                                IeTransportFormatDHI.FormatIE(item2, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // ctfc -> ctfc
            if (ie.Ctfc != null)
            {
                formatData.BeginArray("Ctfc", string.Empty);
                foreach (ushort item in ie.Ctfc)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // semistaticTfInformation -> semistaticTfInformation
            if (ie.SemistaticTfInformation != null)
            {
                formatData.BeginArray("SemistaticTfInformation", string.Empty);
                foreach (var item in ie.SemistaticTfInformation)
                {
                    formatData.BeginArrayItem("");
                    formatData.BeginIE(IeSemistaticTfInformationDHI.GetName(item), IeSemistaticTfInformationDHI.GetValueText(item));
                    IeSemistaticTfInformationDHI.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if (ie.RuNum != null)
            {
                formatData.BeginArray("RuNum", string.Empty);
                foreach (ushort item in ie.RuNum)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // minimumTfcNum -> minimumTfcNum
            formatData.AddField("minimumTfcNum", ie.MinimumTfcNum);

            // minimumTfci -> minimumTfci
            if (ie.MinimumTfci != null)
            {
                formatData.BeginArray("minimumTfci", string.Empty);
                foreach (ushort item in ie.MinimumTfci)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // additionalSsTpcSymbols -> additionalSsTpcSymbols
            if (ie.AdditionalSsTpcSymbols != null)
            {
                formatData.BeginArray("AdditionalSsTpcSymbols", string.Empty);
                foreach (ushort item in ie.AdditionalSsTpcSymbols)
                {
                    string itemFormatted = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemFormatted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // referenceTfcId -> referenceTfcId
            formatData.AddField("ReferenceTfcId", ie.ReferenceTfcId);
            // gainFactor -> gainFactor
            formatData.AddField("GainFactor", ie.GainFactor);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCcInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCcInfo ie)
        {
            return "TFCS Information";
        }
    }
}
