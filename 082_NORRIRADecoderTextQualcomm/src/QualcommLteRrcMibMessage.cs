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

[System.ComponentModel.DisplayNameAttribute("LTE RRC MIB Message")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Message((NORRIRA.IdentityRepository.MessageIdentity.QualcommLteRrcMibMessage))]
public static class QualcommLteRrcMibMessage
{
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcMibMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
                formatData.AddField("119360088649157545β007BD4294B6EDC05181E59F072D017438AF34BCDC3CD0EC39EDA98D348D1587C1BFC916A5A055CDA8C20E71C5B549C05E7387DD6678A8FA4823625DCB011C3DD00F136CBB027A71AE189C95BFCDDB3312F5E2F91B0E8AEC9E3896C3D0B4059500CC9FC53D212B19045BB02D8546", message.Version);
                if ((message.OptionalVersion1 != null))
                {
                        formatData.AddField("57897β005QC164053DDB8", message.OptionalVersion1.PhysicalCellId);
                        formatData.AddField("33344β004ADCE14F27B02651CAA080438E43E9158240AE8193211CF4B931EEE36FD07C2D", message.OptionalVersion1.Earfcn);
                        formatData.AddField("3791β00V2H701117F5674354DCF3BBE70F81C6D3E918E", message.OptionalVersion1.SFN);
                        formatData.AddField("27332β005BF0W7EE67787944F08D15445C7BB5C24F9AC469B8C53BA9529F50DA85248A5821C9E3573C064DCE10B647A9F35327", message.OptionalVersion1.NumberOfTxAntennas);
                        formatData.AddField("61305β0044Y44090C4E053F240FC39AC96DE452A40D8D70EF48E9F5467A3C89DB6781989195CA721DD788A13D192B30C28D58BB", string.Format("12050100063", message.OptionalVersion1.DownlinkBandwidth, NORRIRA.Decoder.Text.Qualcomm.Tables.RRC_BANDWIDTHTable.Lookup(message.OptionalVersion1.DownlinkBandwidth)),
                    new object[0]);
                }
                if ((message.OptionalVersion2 != null))
                {
                        formatData.AddField("57897β005QC164053DDB8", message.OptionalVersion2.PhysicalCellId);
                        formatData.AddField("33344β004ADCE14F27B02651CAA080438E43E9158240AE8193211CF4B931EEE36FD07C2D", message.OptionalVersion2.Earfcn);
                        formatData.AddField("3791β00V2H701117F5674354DCF3BBE70F81C6D3E918E", message.OptionalVersion2.SFN);
                        formatData.AddField("27332β005BF0W7EE67787944F08D15445C7BB5C24F9AC469B8C53BA9529F50DA85248A5821C9E3573C064DCE10B647A9F35327", message.OptionalVersion2.NumberOfTxAntennas);
                        formatData.AddField("61305β0044Y44090C4E053F240FC39AC96DE452A40D8D70EF48E9F5467A3C89DB6781989195CA721DD788A13D192B30C28D58BB", string.Format("12050100063", message.OptionalVersion2.DownlinkBandwidth, NORRIRA.Decoder.Text.Qualcomm.Tables.RRC_BANDWIDTHTable.Lookup(message.OptionalVersion2.DownlinkBandwidth)),
                    new object[0]);
                }
        }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        bool retVal = false;
        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcMibMessage _message = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcMibMessage;
        if ((_message != null))
        {
                FormatMessage(_message, formatData, context);
                retVal = true;
        }
        return retVal;
        }
}
}
