namespace NORRIRA.Decoder.Text.HiSilicon {
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using Model = NORRIRA.DataModel;
    using DomainMessages = NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Interlayer NAS Status
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Interlayer NAS Status")]
    [Message(MessageIdentity.HiSiliconInterlayerNasStatus)]
    public static class HiSiliconInterlayerNasStatus {

        private static void FormatMessage(DomainMessages.HiSiliconInterlayerNasStatus message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("CustomOperationResultIEsFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (customFormatMethod != null) customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                string roamingStatusRawVal = string.Empty;
                roamingStatusRawVal = string.Format("{0}", Text.HiSilicon.Tables.RoamingStatusTable.Lookup(message.RoamingStatus));
                formatData.AddField("Roaming Status", roamingStatusRawVal, new object[] { });
                string serviceDomainRawVal = string.Empty;
                serviceDomainRawVal = string.Format("{0}", Text.HiSilicon.Tables.NasStatusTable.Lookup(message.ServiceDomain));
                formatData.AddField("Service Domain", serviceDomainRawVal);
                string accessModeRawVal = string.Empty;
                accessModeRawVal = string.Format("{0}", Text.HiSilicon.Tables.ModeSelectTable.Lookup(message.AccessMode));
                formatData.AddField("Access Mode", accessModeRawVal);
                formatData.BeginIE(IePlmn.GetName(message.Plmn), IePlmn.GetValueText(message.Plmn));
                IePlmn.FormatIE(message.Plmn, formatData, context);
                formatData.EndIE();
                IeTac.FormatIE(message.Tac, formatData, context);
                formatData.AddField("Cell Identity", message.CellIdentity);
            }
        }

        #region Legacy methods follows

        public static bool FormatMessage(Model.Message message, FormatData formatData, TextDecoderContext context) {
            var thisMessage = message as DomainMessages.HiSiliconInterlayerNasStatus;
            if (thisMessage != null) {
                FormatMessage(thisMessage, formatData, context);
                return true;
            }
            return false;
        }
        #endregion
    }
}
