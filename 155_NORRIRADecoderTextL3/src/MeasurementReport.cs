using System.Reflection;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
  [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.WcdmaL3DcchRrcDcchUplinkMessageMeasurementReport)]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude= true)]
  [System.ComponentModel.DisplayName("Measurement Report (UL-DCCH)")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class MeasurementReport
  {

    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MeasurementReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if ( message.TryDecodeMessage() )
      {
      MethodInfo formatNextMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
      if ( formatNextMessageMethod != null )
      {
        formatNextMessageMethod.Invoke(null, new object[] { message, formatData, context });
      }

      formatData.BeginIE("measurementIdentity", NORRIRA.Decoder.Text.L3.IeMeasurementIdentity.GetValueText(message.measurementIdentity));
      NORRIRA.Decoder.Text.L3.IeMeasurementIdentity.FormatIE(message.measurementIdentity, formatData, context);
      formatData.EndIE();

      if (message.OptionalmeasuredResults != null)
      {
        formatData.BeginIE("measuredResults", NORRIRA.Decoder.Text.L3.IeMeasuredResults.GetValueText(message.OptionalmeasuredResults));
        NORRIRA.Decoder.Text.L3.IeMeasuredResults.FormatIE(message.OptionalmeasuredResults, formatData, context);
        formatData.EndIE();
      }
      
      if (message.OptionalmeasuredResultsOnRACH != null)
      {
        formatData.BeginIE("measuredResultsOnRACH", NORRIRA.Decoder.Text.L3.IeMeasuredResultsOnRACH.GetValueText(message.OptionalmeasuredResultsOnRACH));
        NORRIRA.Decoder.Text.L3.IeMeasuredResultsOnRACH.FormatIE(message.OptionalmeasuredResultsOnRACH, formatData, context);
        formatData.EndIE();
      }
      
      if (message.OptionaladditionalMeasuredResults != null)
      {
        formatData.BeginIE("additionalMeasuredResults", NORRIRA.Decoder.Text.L3.IeMeasuredResultsList.GetValueText(message.OptionaladditionalMeasuredResults));
        NORRIRA.Decoder.Text.L3.IeMeasuredResultsList.FormatIE(message.OptionaladditionalMeasuredResults, formatData, context);
        formatData.EndIE();
      }
      
      if (message.OptionaleventResults != null)
      {
        formatData.BeginIE("eventResults", NORRIRA.Decoder.Text.L3.IeEventResults.GetValueText(message.OptionaleventResults));
        NORRIRA.Decoder.Text.L3.IeEventResults.FormatIE(message.OptionaleventResults, formatData, context);
        formatData.EndIE();
      }
      
      if (message.Optionalv390nonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v390ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v390ext.GetValueText(message.Optionalv390nonCriticalExtensions.measurementReport_v390ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v390ext.FormatIE(message.Optionalv390nonCriticalExtensions.measurementReport_v390ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
      {
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalmeasurementReport_r3_add_ext != null)
      {
        formatData.BeginIE("measurementReport-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalmeasurementReport_r3_add_ext));
        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalmeasurementReport_r3_add_ext, formatData, context);
        formatData.EndIE();
      }
      
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v4b0ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v4b0ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.measurementReport_v4b0ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v4b0ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.measurementReport_v4b0ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v590ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v590ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.measurementReport_v590ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v590ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.measurementReport_v590ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v5b0ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v5b0ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.measurementReport_v5b0ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v5b0ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.measurementReport_v5b0ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v690ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v690ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.measurementReport_v690ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v690ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.measurementReport_v690ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v770ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v770ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.measurementReport_v770ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v770ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.measurementReport_v770ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v860ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v860ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.measurementReport_v860ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v860ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.measurementReport_v860ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v920ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v920ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.measurementReport_v920ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v920ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.measurementReport_v920ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-v970ext-IE", NORRIRA.Decoder.Text.L3.IeMeasurementReport_v970ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.measurementReport_v970ext_IE));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_v970ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.measurementReport_v970ext_IE, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-va40ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_va40ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.measurementReport_va40ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_va40ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.measurementReport_va40ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
      {
        formatData.BeginIE("measurementReport-vb50ext", NORRIRA.Decoder.Text.L3.IeMeasurementReport_vb50ext_IEs.GetValueText(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.measurementReport_vb50ext));
        NORRIRA.Decoder.Text.L3.IeMeasurementReport_vb50ext_IEs.FormatIE(message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.measurementReport_vb50ext, formatData, context);
        formatData.EndIE();
      if (message.Optionalv390nonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions != null)
      {
      }
      
      }
      
      }
      
      }
      
      }
      
      }
      
      }
      
      }
      
      }
      
      }
      }
      }
      }
      }
    }
    
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      bool formatted = false;
      NORRIRA.Decoder.Messages.L3.MeasurementReport convertedMsg = message as NORRIRA.Decoder.Messages.L3.MeasurementReport;
      if ( convertedMsg != null )
      {
        FormatMessage(convertedMsg, formatData, context);
        formatted = true;
      }
      return formatted;
    }
  }
}
