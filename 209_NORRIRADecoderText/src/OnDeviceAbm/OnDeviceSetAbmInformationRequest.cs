namespace NORRIRA.Decoder.Text.OnDeviceAbm {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.OnDeviceAbm.Tables;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Set ABM Information Request")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)35084)]
    public static class OnDeviceSetAbmInformationRequest {
        
        // Format the associated message.
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationRequest message,NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if(message.TryDecodeMessage()) {
                // Format any payload
                System.Reflection.MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod("FormatPayload", System.Reflection.Assembly.GetExecutingAssembly());
                if((formatPayloadMethod != null)) {
                    formatPayloadMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                formatData.AddField("MTU Size", (message.MtuSize));
                string ratDisplay = string.Format("{0}", AbmRadioAccessTechnologyTable.Lookup(message.Rat));
                formatData.AddField("Rat", ratDisplay);
                string qciOrTrafficClassOrDelayClassDisplay = string.Empty;
                if ((message.QciOrTrafficClassOrDelayClass == 255)) {
                    qciOrTrafficClassOrDelayClassDisplay = EmptyString.GetValueText();
                }
                else {
                    qciOrTrafficClassOrDelayClassDisplay = string.Format("{0}", (message.QciOrTrafficClassOrDelayClass));
                }
                formatData.AddField("QCI / Traffic Class / Delay Class", qciOrTrafficClassOrDelayClassDisplay);
                string gbrDlOrMtcDisplay = string.Empty;
                if ((message.GbrDlOrMtc == 65535)) {
                    gbrDlOrMtcDisplay = EmptyString.GetValueText();
                }
                else {
                    gbrDlOrMtcDisplay = string.Format("{0}", (message.GbrDlOrMtc));
                }
                formatData.AddField("GBR DL / MTC", gbrDlOrMtcDisplay);
                string gbrUlDisplay = string.Empty;
                if ((message.GbrUl == 65535)) {
                    gbrUlDisplay = EmptyString.GetValueText();
                }
                else {
                    gbrUlDisplay = string.Format("{0}", (message.GbrUl));
                }
                formatData.AddField("GBR UL", gbrUlDisplay);
                string mbrDlOrPtcDisplay = string.Empty;
                if ((message.MbrDlOrPtc == 65535)) {
                    mbrDlOrPtcDisplay = EmptyString.GetValueText();
                }
                else {
                    mbrDlOrPtcDisplay = string.Format("{0}", (message.MbrDlOrPtc));
                }
                formatData.AddField("MBR DL / PTC", mbrDlOrPtcDisplay);
                string mbrUlDisplay = string.Empty;
                if ((message.MbrUl == 65535)) {
                    mbrUlDisplay = EmptyString.GetValueText();
                }
                else {
                    mbrUlDisplay = string.Format("{0}", (message.MbrUl));
                }
                formatData.AddField("MBR UL", mbrUlDisplay);
            }
        }
        
        public static bool FormatMessage(Message message,FormatData formatData,TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationRequest onDeviceSetAbmInformationRequest = (message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationRequest);
            if ((onDeviceSetAbmInformationRequest != null)) {
                OnDeviceSetAbmInformationRequest.FormatMessage(onDeviceSetAbmInformationRequest, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
