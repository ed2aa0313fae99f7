using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInternalTvpPocketControl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpPocketControl ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                                        formatData.AddField("Test code number", ie.testCodeNumber);
                                        formatData.AddField("Data length", ie.dataLen);
                            formatData.AddField("Arguments", ie.arguments);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpPocketControl ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpPocketControl ie)
        {
            return "IeInternalTvpPocketControl";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_SetTimeStampType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetTimeStampType ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                        string l0 = string.Empty;
      l0 = string.Format("{0}", ie.Result);
      formatData.AddField("Result", l0);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetTimeStampType ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetTimeStampType ie)
        {
            return "IeTCAI_SetTimeStampType";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_GetTestCodeVersion
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetTestCodeVersion ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                        string l0 = string.Empty;
      l0 = string.Format("{0}", ie.Result);
      formatData.AddField("Result", l0);

      formatData.AddField("Id list index", ie.idListIndex);
      formatData.AddField("Id number", ie.idNo);

              System.Text.StringBuilder l1 = new System.Text.StringBuilder();
            if (ie.idStr != null) 
            {
              foreach ( var item in ie.idStr)
              {                
                l1.Append(string.Format("{0}",(char)item.data));
              }
            }
                  string l2 = l1.ToString();
        if (ie.idStr != null)
        {
        formatData.BeginArray(@"Identification string", l2);
        formatData.EndArray();
        }

        System.Text.StringBuilder l3 = new System.Text.StringBuilder();
            if (ie.revStr != null) 
            {
              foreach ( var item in ie.revStr)
              {                
                l3.Append(string.Format("{0}",(char)item.data));
              }
            }
                  string l4 = l3.ToString();
        if (ie.revStr != null)
        {
        formatData.BeginArray(@"Revision string", l4);
        formatData.EndArray();
        }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetTestCodeVersion ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetTestCodeVersion ie)
        {
            return "IeTCAI_GetTestCodeVersion";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMMmt
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMMmt ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                           formatData.AddField("Message type", string.Format("{0} ({1})",ie.msg, MMmtMsgTypeTable.Lookup(ie.msg)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMMmt ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMMmt ie)
        {
            return "IeMMmt";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_ExecuteTestCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_ExecuteTestCode ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                                        formatData.AddField("callbackId", ie.callbackId);

      if (ie.OptionalNORRIRA_CC != null) 
      {
        formatData.BeginIE(IeNorriraControlValue.GetName(ie.OptionalNORRIRA_CC.controlValue), IeNorriraControlValue.GetValueText(ie.OptionalNORRIRA_CC.controlValue));
      IeNorriraControlValue.FormatIE(ie.OptionalNORRIRA_CC.controlValue, formatData, context);
      formatData.EndIE();
              string l0 = string.Empty;
      l0 = string.Format("{0}", ie.OptionalNORRIRA_CC.Result);
      formatData.AddField("Result", l0);

                  formatData.AddField("Data length", ie.OptionalNORRIRA_CC.dataLen);
      if (ie.OptionalNORRIRA_CC.Optionalarguments.HasValue) 
      {
                  formatData.AddField("Arguments", ie.OptionalNORRIRA_CC.Optionalarguments);
                  formatData.AddField("Data element size", ie.OptionalNORRIRA_CC.OptionaldataByteSize);
                  formatData.AddField("Data type", ie.OptionalNORRIRA_CC.OptionaldataIDType);
                  formatData.AddField("No of data elements", ie.OptionalNORRIRA_CC.OptionalnoOfDataElems);

      if (ie.OptionalNORRIRA_CC.OptionalwasControl != null) 
      {
        formatData.BeginIE(IeInternalCommonControl_WAS.GetName(ie.OptionalNORRIRA_CC.OptionalwasControl), IeInternalCommonControl_WAS.GetValueText(ie.OptionalNORRIRA_CC.OptionalwasControl));
      IeInternalCommonControl_WAS.FormatIE(ie.OptionalNORRIRA_CC.OptionalwasControl, formatData, context);
      formatData.EndIE();
      }

      if (ie.OptionalNORRIRA_CC.OptionalgasControl != null) 
      {
        formatData.BeginIE(IeInternalCommonControl_GAS.GetName(ie.OptionalNORRIRA_CC.OptionalgasControl), IeInternalCommonControl_GAS.GetValueText(ie.OptionalNORRIRA_CC.OptionalgasControl));
      IeInternalCommonControl_GAS.FormatIE(ie.OptionalNORRIRA_CC.OptionalgasControl, formatData, context);
      formatData.EndIE();
      }

      if (ie.OptionalNORRIRA_CC.OptionalcasControl != null) 
      {
        formatData.BeginIE(IeInternalCommonControl_CAS.GetName(ie.OptionalNORRIRA_CC.OptionalcasControl), IeInternalCommonControl_CAS.GetValueText(ie.OptionalNORRIRA_CC.OptionalcasControl));
      IeInternalCommonControl_CAS.FormatIE(ie.OptionalNORRIRA_CC.OptionalcasControl, formatData, context);
      formatData.EndIE();
      }

      if (ie.OptionalNORRIRA_CC.OptionaluasControl != null) 
      {
        formatData.BeginIE(IeInternalCommonControl_UAS.GetName(ie.OptionalNORRIRA_CC.OptionaluasControl), IeInternalCommonControl_UAS.GetValueText(ie.OptionalNORRIRA_CC.OptionaluasControl));
      IeInternalCommonControl_UAS.FormatIE(ie.OptionalNORRIRA_CC.OptionaluasControl, formatData, context);
      formatData.EndIE();
      }

      if (ie.OptionalNORRIRA_CC.OptionalBsysControl != null) 
      {
        formatData.BeginIE(IeInternalCommonControl_BSYS.GetName(ie.OptionalNORRIRA_CC.OptionalBsysControl), IeInternalCommonControl_BSYS.GetValueText(ie.OptionalNORRIRA_CC.OptionalBsysControl));
      IeInternalCommonControl_BSYS.FormatIE(ie.OptionalNORRIRA_CC.OptionalBsysControl, formatData, context);
      formatData.EndIE();
      }

      if (ie.OptionalNORRIRA_CC.OptionalMultimediaControl != null) 
      {
        formatData.BeginIE(IeInternalCommonControl_Multimedia.GetName(ie.OptionalNORRIRA_CC.OptionalMultimediaControl), IeInternalCommonControl_Multimedia.GetValueText(ie.OptionalNORRIRA_CC.OptionalMultimediaControl));
      IeInternalCommonControl_Multimedia.FormatIE(ie.OptionalNORRIRA_CC.OptionalMultimediaControl, formatData, context);
      formatData.EndIE();
      }
      if (ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER != null) 
      {
      if (ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.Optionalresult != null) 
      {
        formatData.BeginIE(IeCCResultCodeIE.GetName(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.Optionalresult), IeCCResultCodeIE.GetValueText(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.Optionalresult));
      IeCCResultCodeIE.FormatIE(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.Optionalresult, formatData, context);
      formatData.EndIE();
      }
      if (ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.OptionaldefSetting != null) 
      {
        formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.OptionaldefSetting));
      IeCCDefaultSetting.FormatIE(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.OptionaldefSetting, formatData, context);
      formatData.EndIE();
      }
        formatData.BeginIE(@"Content", IeTvpContentArray.GetValueText(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.Contents));
      IeTvpContentArray.FormatIE(ie.OptionalNORRIRA_CC.OptionalNOT_IN_DECODER.Contents, formatData, context);
      formatData.EndIE();
      }
      }
      }

      if (ie.OptionalNO_NORRIRA != null) 
      {
                  formatData.AddField("callBackFknNr", ie.OptionalNO_NORRIRA.callBackFknNr);
              string l1 = string.Empty;
      l1 = string.Format("{0}", ie.OptionalNO_NORRIRA.Result);
      formatData.AddField("Result", l1);

                  formatData.AddField("Data length", ie.OptionalNO_NORRIRA.dataLen);
                  if (ie.OptionalNO_NORRIRA.Optionaldata != null) 
      {
        formatData.BeginIE(IeArgumentData.GetName(ie.OptionalNO_NORRIRA.Optionaldata), IeArgumentData.GetValueText(ie.OptionalNO_NORRIRA.Optionaldata));
      IeArgumentData.FormatIE(ie.OptionalNO_NORRIRA.Optionaldata, formatData, context);
      formatData.EndIE();
      }

      }
      
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_ExecuteTestCode ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_ExecuteTestCode ie)
        {
            return "IeTCAI_ExecuteTestCode";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInternalTvpTimerRequest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpTimerRequest ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                                        formatData.AddField("Test code number", ie.testCodeNumber);
                  formatData.AddField("Data length", ie.dataLen);
                  formatData.AddField("Arguments", ie.arguments);
                  formatData.AddField("Data element size", ie.dataByteSize);
                  formatData.AddField("Data type", ie.dataIDType);
                  formatData.AddField("No of data elements", ie.noOfDataElems);
                  formatData.AddField("Timer id", ie.timerId);
        formatData.BeginIE(IeTvpContentArray.GetName(ie.Contents), IeTvpContentArray.GetValueText(ie.Contents));
      IeTvpContentArray.FormatIE(ie.Contents, formatData, context);
      formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpTimerRequest ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpTimerRequest ie)
        {
            return "IeInternalTvpTimerRequest";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_PkiActivateSession
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiActivateSession ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                   
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiActivateSession ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiActivateSession ie)
        {
            return "IeTCAI_PkiActivateSession";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_Cleanup
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_Cleanup ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                        string l0 = string.Empty;
      l0 = string.Format("{0}", ie.Result);
      formatData.AddField("Result", l0);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_Cleanup ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_Cleanup ie)
        {
            return "IeTCAI_Cleanup";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGMMCause
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGMMCause ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                         formatData.AddField("Gmm cause", string.Format("{0} ({1})",ie.GmmCause, NORRIRA.Decoder.Text.L3.Tables.GmmCauseValueTable.Lookup((uint)ie.GmmCause)));
                        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGMMCause ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGMMCause ie)
        {
            return "IeGMMCause";        }    
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_GetSoftwareVersion
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetSoftwareVersion ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                
              System.Text.StringBuilder l0 = new System.Text.StringBuilder();
            if (ie.Contents != null) 
            {
              foreach ( var item in ie.Contents)
              {                
                l0.Append(string.Format("{0}",(char)item.softwareVersionStr));
              }
            }
                  string l1 = l0.ToString();
        if (ie.Contents != null)
        {
        formatData.BeginArray(@"Software version", l1);
        formatData.EndArray();
        }
                  formatData.AddField("Processor type", string.Format("{0} ({1})",ie.processorType, TvpProcessorTypeTypeTable.Lookup(ie.processorType)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetSoftwareVersion ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_GetSoftwareVersion ie)
        {
            return "IeTCAI_GetSoftwareVersion";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_PkiAuthentication
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiAuthentication ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiAuthentication ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiAuthentication ie)
        {
            return "IeTCAI_PkiAuthentication";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_SetProbeMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetProbeMode ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                                        formatData.AddField("Probe id", ie.ProbeId);
                        string l0 = string.Empty;
      l0 = string.Format("{0}", ie.Result);
      formatData.AddField("Result", l0);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetProbeMode ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetProbeMode ie)
        {
            return "IeTCAI_SetProbeMode";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_PkiEndSession
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiEndSession ie, NORRIRA.Decoder.Framework.Text. FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
             
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiEndSession ie)
        {
                        return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCAI_PkiEndSession ie)
        {
            return "IeTCAI_PkiEndSession";
        }
    }
}
