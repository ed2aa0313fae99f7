namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region NameSpace
    #region SystemNameSpace

    using System.CodeDom.Compiler;

    #endregion

    #region ProjectNameSpace

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    #endregion
    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdschTransmissionModeInformationCa
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IePdschTransmissionModeInformationCa ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string empty = string.Empty;
            if (ie.TMInfoCa == null)
                return;
            formatData.BeginArray("TMInfoCa", (object)string.Empty);
            foreach (NORRIRA.Decoder.Messages.HiSilicon.IePdschTransmissionModeInformationCa.TMInfoCaElement current in ie.TMInfoCa)
            {
                formatData.BeginArrayItem(empty);
                string str1 = string.Empty;
                str1 = string.Format("{0}", (object)Tables.IsCarrierValidTable.Lookup(current.IsCarrierValid));
                formatData.AddField("IsCarrierValid", str1);
                string str2 = string.Empty;
                str2 = string.Format("{0}", (object)Tables.CarrierIndexTable.Lookup(current.CarrierIndex));
                formatData.AddField("CarrierIndex", str2);
                formatData.AddField("Sfn", (object)current.Sfn);
                formatData.AddField("SubFn", (object)current.SubFn);
                string str3 = string.Empty;
                str3 = string.Format("{0}", (object)Tables.TransmissionModeTable.Lookup(current.TransmissionMode));
                formatData.AddField("Trans Mode", str3);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePdschTransmissionModeInformationCa ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePdschTransmissionModeInformationCa ie) => "TMInfoCa";
    }
}
