using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// System Information Block Type1 (DL-BCCH-SCH)
    /// </summary>
    [DisplayName("System Information Block Type1 (DL-BCCH-SCH)")]
    [Message(MessageIdentity.EpsSystemInformationBlockType1)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EpsSystemInformationBlockType1
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlockType1 message, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo getDataMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlockType1", Assembly.GetExecutingAssembly());
                if (getDataMethod != null)
                {
                    getDataMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE("plmn_IdentityList", IePLMN_IdentityList.GetValueText(message.plmn_IdentityList));
                IePLMN_IdentityList.FormatIE(message.plmn_IdentityList, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("trackingAreaCode", IeTrackingAreaCode.GetValueText(message.trackingAreaCode));
                IeTrackingAreaCode.FormatIE(message.trackingAreaCode, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("cellIdentity", IeCellIdentity.GetValueText(message.cellIdentity));
                IeCellIdentity.FormatIE(message.cellIdentity, formatData, context);
                formatData.EndIE();

                string cellBarred;
                if(message.cellBarred == 0)
                {
                    cellBarred = "Barred";
                }
                else if(message.cellBarred == 1)
                {
                    cellBarred = "Not Barred";
                }
                else
                {
                    cellBarred = "Unknown";
                }
                formatData.AddField("Cell Barred", cellBarred);

                string intraFreqReselection;
                if(message.intraFreqReselection == 0)
                {
                    intraFreqReselection = "Allowed";
                }
                else if(message.intraFreqReselection == 1)
                {
                    intraFreqReselection = "Not Allowed";
                }
                else
                {
                    intraFreqReselection = "Unknown";
                }
                formatData.AddField("Intra Freq Reselection", intraFreqReselection);

                string csgIndication;
                if(message.csg_Indication == 0)
                {
                    csgIndication = "false";
                }
                else
                {
                    csgIndication = "true";
                }
                formatData.AddField("Csg Indication", csgIndication);

                // Format optional field Optionalcsg_Identity
                if(message.Optionalcsg_Identity != null)
                {
                    formatData.BeginIE("csg_Identity", IeCSG_Identity.GetValueText(message.Optionalcsg_Identity));
                    IeCSG_Identity.FormatIE(message.Optionalcsg_Identity, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("q_RxLevMin", IeQ_RxLevMin.GetValueText(message.q_RxLevMin));
                IeQ_RxLevMin.FormatIE(message.q_RxLevMin, formatData, context);
                formatData.EndIE();

                if(message.Optionalq_RxLevMinOffset != null)
                {
                    formatData.AddField("Q Rx Lev Min Offset", message.Optionalq_RxLevMinOffset);
                }
                // Format optional field Optionalp_Max
                if(message.Optionalp_Max != null)
                {
                    formatData.BeginIE("p_Max", IeP_Max.GetValueText(message.Optionalp_Max));
                    IeP_Max.FormatIE(message.Optionalp_Max, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("freqBandIndicator", IeFreqBandIndicator.GetValueText(message.freqBandIndicator));
                IeFreqBandIndicator.FormatIE(message.freqBandIndicator, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("schedulingInfoList", IeSchedulingInfoList.GetValueText(message.schedulingInfoList));
                IeSchedulingInfoList.FormatIE(message.schedulingInfoList, formatData, context);
                formatData.EndIE();

                // Format optional field Optionaltdd_Config
                if(message.Optionaltdd_Config != null)
                {
                    formatData.BeginIE("tdd_Config", IeTDD_Config.GetValueText(message.Optionaltdd_Config));
                    IeTDD_Config.FormatIE(message.Optionaltdd_Config, formatData, context);
                    formatData.EndIE();
                }

                string siWindowLength;
                if(message.si_WindowLength == 0)
                {
                    siWindowLength = "MS1";
                }
                else if(message.si_WindowLength == 1)
                {
                    siWindowLength = "MS2";
                }
                else if(message.si_WindowLength == 2)
                {
                    siWindowLength = "MS5";
                }
                else if(message.si_WindowLength == 3)
                {
                    siWindowLength = "MS10";
                }
                else if(message.si_WindowLength == 4)
                {
                    siWindowLength = "MS15";
                }
                else if(message.si_WindowLength == 5)
                {
                    siWindowLength = "MS20";
                }
                else if(message.si_WindowLength == 6)
                {
                    siWindowLength = "MS40";
                }
                else
                {
                    siWindowLength = "Unknown";
                }
                formatData.AddField("Si Window Length", siWindowLength);

                formatData.AddField("System Info Value Tag", message.systemInfoValueTag);
                if(message.OptionalnonCriticalExtension != null)
                {
                    formatData.BeginIE("nonCriticalExtension", IeSystemInformationBlockType1_v890_IEs.GetValueText(message.OptionalnonCriticalExtension));
                    IeSystemInformationBlockType1_v890_IEs.FormatIE(message.OptionalnonCriticalExtension, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>
        /// Formats a message using IMessageData.
        /// </summary>
        /// <returns>true if formatting was performed; otherwise false.</returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool matchFound = false;
            NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlockType1 spMessage = message as NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlockType1;
            if (spMessage != null)
            {
                FormatMessage(spMessage, formatData, context);
                matchFound = true;
            }
            return matchFound;
        }
    }
}
