using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeSystemInformation3_RestOctets 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation3_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            //IeSysInfo3_SelectionParameters
            if (ie.OptionalSelParam != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeSysInfo3_SelectionParameters.GetName(ie.OptionalSelParam), NORRIRA.Decoder.Text.L3.IeSysInfo3_SelectionParameters.GetValueText(ie.OptionalSelParam));
                IeSysInfo3_SelectionParameters.FormatIE((NORRIRA.Decoder.Messages.L3.IeSysInfo3_SelectionParameters)ie.OptionalSelParam, formatData, context);
                formatData.EndIE();
            }
            //IeSysInfo3_PowerOffset
            if (ie.OptionalPowerOffset != null)
            {
                IeSysInfo3_PowerOffset.FormatIE((NORRIRA.Decoder.Messages.L3.IeSysInfo3_PowerOffset)ie.OptionalPowerOffset, formatData, context);
            }
            //IeDummyIE
            if (ie.OptionalSysInfo2TerIndicator != null)
            {
                formatData.BeginIE("System Information 2ter indicator - Available", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalSysInfo2TerIndicator));
                IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.OptionalSysInfo2TerIndicator, formatData, context);
                formatData.EndIE();
            }
            //IeDummyIE
            if (ie.OptionalNoSysInfo2TerIndicator != null)
            {
                formatData.BeginIE("System Information 2ter indicator - Not Available", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalNoSysInfo2TerIndicator));
                IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.OptionalNoSysInfo2TerIndicator, formatData, context);
                formatData.EndIE();
            }
            //IeDummyIE
            if (ie.OptionalEarlyClassMarkSending != null)
            {
                formatData.BeginIE("Early classmark sending control - Explicity accepted", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalEarlyClassMarkSending));
                IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.OptionalEarlyClassMarkSending, formatData, context);
                formatData.EndIE();
            }
            //IeDummyIE
            if (ie.OptionalNoEarlyClassMarkSending != null)
            {
                formatData.BeginIE("Early classmark sending control - Explicity forbidden", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalNoEarlyClassMarkSending));
                IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.OptionalNoEarlyClassMarkSending, formatData, context);
                formatData.EndIE();
            }
            //IeSysInfo3_BcchScheduling
            if (ie.OptionalbcchScheduling != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeSysInfo3_BcchScheduling.GetName(ie.OptionalbcchScheduling), NORRIRA.Decoder.Text.L3.IeSysInfo3_BcchScheduling.GetValueText(ie.OptionalbcchScheduling));
                IeSysInfo3_BcchScheduling.FormatIE((NORRIRA.Decoder.Messages.L3.IeSysInfo3_BcchScheduling)ie.OptionalbcchScheduling, formatData, context);
                formatData.EndIE();
            }
            //IeDummyIE
            if (ie.OptionalbcchSchedulingNotPresent != null)
            {
                formatData.BeginIE("BCCH scheduling is not sent in SI9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalbcchSchedulingNotPresent));
                IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.OptionalbcchSchedulingNotPresent, formatData, context);
                formatData.EndIE();
            }
            //IeSysInfo3_GprsIndication
            if (ie.OptionalGprsInd != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeSysInfo3_GprsIndication.GetName(ie.OptionalGprsInd), NORRIRA.Decoder.Text.L3.IeSysInfo3_GprsIndication.GetValueText(ie.OptionalGprsInd));
                IeSysInfo3_GprsIndication.FormatIE((NORRIRA.Decoder.Messages.L3.IeSysInfo3_GprsIndication)ie.OptionalGprsInd, formatData, context);
                formatData.EndIE();
            }
            //IeDummyIE
            if (ie.Optional_3gEarlyClassmarkSendingRestriction != null)
            {
                formatData.BeginIE("The sending of UTRAN and CDMA2000 Classmark Sending messages is controlled by the Early Classmark Sending Control parameter", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optional_3gEarlyClassmarkSendingRestriction));
                IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.Optional_3gEarlyClassmarkSendingRestriction, formatData, context);
                formatData.EndIE();
            }
            //IeDummyIE
            if (ie.OptionalNo_3gEarlyClassmarkSendingRestriction != null)
            {
                formatData.BeginIE("Neither UTRAN nor CDMA2000 classmark change message shall be sent with the Early classmark sending", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalNo_3gEarlyClassmarkSendingRestriction));
                IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.OptionalNo_3gEarlyClassmarkSendingRestriction, formatData, context);
                formatData.EndIE();
            }
            //IeSysInfo3_SI2QuaterIndicator
            if (ie.OptionalSI2QInd != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeSysInfo3_SI2QuaterIndicator.GetName(ie.OptionalSI2QInd), NORRIRA.Decoder.Text.L3.IeSysInfo3_SI2QuaterIndicator.GetValueText(ie.OptionalSI2QInd));
                IeSysInfo3_SI2QuaterIndicator.FormatIE((NORRIRA.Decoder.Messages.L3.IeSysInfo3_SI2QuaterIndicator)ie.OptionalSI2QInd, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation3_RestOctets ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation3_RestOctets ie)
        {
            return "Rest Octets";
        }
    }
}
