//******************************************************************
// Generated from NORRIRA EMPSL file.
//******************************************************************

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;

#region Metadata
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE NAS EMM State")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteNasEmmState)]
    public static class QualcommLteNasEmmState
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEmmState message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField("Version", message.Version);
                if(message.OptionalVersion1 != null)
                {
                    string textEmmState = NORRIRA.Decoder.Text.Qualcomm.Tables.LteNasEmmStateTable.Lookup(message.OptionalVersion1.EmmState);
                    formatData.AddField("EMM state", string.Format("{0}", textEmmState));
                    if(message.OptionalVersion1.OptionalEmmSubstateDeregistered != null)
                    {
                        string textEmmSubstateDeregistered = NORRIRA.Decoder.Text.Qualcomm.Tables.EmmSubstateDeregisteredTable.Lookup(message.OptionalVersion1.OptionalEmmSubstateDeregistered.Value);
                        formatData.AddField("> EMM substate", string.Format("{0}", textEmmSubstateDeregistered));
                    }
                    else if(message.OptionalVersion1.OptionalEmmSubstateRegistered != null)
                    {
                        string textEmmSubstateRegistered = NORRIRA.Decoder.Text.Qualcomm.Tables.EmmSubstateRegisteredTable.Lookup(message.OptionalVersion1.OptionalEmmSubstateRegistered.Value);
                        formatData.AddField("> EMM substate", string.Format("{0}", textEmmSubstateRegistered));
                    }
                    else if(message.OptionalVersion1.OptionalEmmSubstateRegisteredInitiated != null)
                    {
                        string textEmmSubstateRegisteredInitiated = NORRIRA.Decoder.Text.Qualcomm.Tables.EmmSubstateRegisteredInitiatedTable.Lookup(message.OptionalVersion1.OptionalEmmSubstateRegisteredInitiated.Value);
                        formatData.AddField("> EMM substate", string.Format("{0}", textEmmSubstateRegisteredInitiated));
                    }
                    else if(message.OptionalVersion1.OptionalEmmSubstateServiceRequestInitiated != null)
                    {
                        string textEmmSubstateServiceRequestInitiated = NORRIRA.Decoder.Text.Qualcomm.Tables.EmmSubstateServiceRequestInitiatedTable.Lookup(message.OptionalVersion1.OptionalEmmSubstateServiceRequestInitiated.Value);
                        formatData.AddField("> EMM substate", string.Format("{0}", textEmmSubstateServiceRequestInitiated));
                    }
                    else if(message.OptionalVersion1.OptionalEmmSubstateTrackingAreaUpdatingInitiated != null)
                    {
                        string textEmmSubstateTrackingAreaUpdatingInitiated = NORRIRA.Decoder.Text.Qualcomm.Tables.EmmSubstateTrackingAreaUpdatingInitiatedTable.Lookup(message.OptionalVersion1.OptionalEmmSubstateTrackingAreaUpdatingInitiated.Value);
                        formatData.AddField("> EMM substate", string.Format("{0}", textEmmSubstateTrackingAreaUpdatingInitiated));
                    }
                    else if(message.OptionalVersion1.OptionalEmmSubstate != null)
                    {
                        formatData.AddField("> EMM substate", message.OptionalVersion1.OptionalEmmSubstate);
                    }
                    IePlmnIdentity.FormatIE(message.OptionalVersion1.Plmn, formatData, context);
                    formatData.AddField("GUTI valid", message.OptionalVersion1.GutiValid);
                    if(message.OptionalVersion1.OptionalValidGuti != null)
                    {
                        formatData.AddField("Valid GUTI/TMSI", message.OptionalVersion1.OptionalValidGuti.UeId);
                        formatData.BeginIE(IeQualcommGuti.GetName(message.OptionalVersion1.OptionalValidGuti.Guti), IeQualcommGuti.GetValueText(message.OptionalVersion1.OptionalValidGuti.Guti));
                        IeQualcommGuti.FormatIE(message.OptionalVersion1.OptionalValidGuti.Guti, formatData, context);
                        formatData.EndIE();
                    }
                    if(message.OptionalVersion1.OptionalInvalidGuti != null)
                    {
                        formatData.BeginIE(IeHexString_8bit.GetName(message.OptionalVersion1.OptionalInvalidGuti.Guti), IeHexString_8bit.GetValueText(message.OptionalVersion1.OptionalInvalidGuti.Guti));
                        IeHexString_8bit.FormatIE(message.OptionalVersion1.OptionalInvalidGuti.Guti, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEmmState typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEmmState;
            if(typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
#endregion
}
