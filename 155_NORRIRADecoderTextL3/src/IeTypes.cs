using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeSysInfoType5
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5 ie, FormatData formatData, TextDecoderContext context)
    {
      string v = string.Empty;
      if (ie.sib6indicator == 0)
      {
        v = "False";
      }
      else
      {
        v = "True";
      }
      formatData.AddField("sib6indicator", v);
      formatData.BeginIE("pich-PowerOffset", IePICH_PowerOffset.GetValueText(ie.pich_PowerOffset));
      IePICH_PowerOffset.FormatIE(ie.pich_PowerOffset, formatData, context);
      formatData.EndIE();
      string v2 = string.Empty;
      if (ie._choice_2 == 0)
      {
        v2 = "fdd";
      }
      else if (ie._choice_2 == 1)
      {
        v2 = "tdd";
      }
      else
      {
        v2 = "ERROR Unknown choice";
      }
      formatData.AddField("modeSpecificInfo", v2);
      if (ie.Optionalfddaich_PowerOffset != null)
      {
        formatData.BeginIE("aich-PowerOffset", IeAICH_PowerOffset.GetValueText(ie.Optionalfddaich_PowerOffset));
        IeAICH_PowerOffset.FormatIE(ie.Optionalfddaich_PowerOffset, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionaltdd != null)
      {
        if (ie.Optionaltdd.Optionalpusch_SysInfoList_SFN != null)
        {
          formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN.GetValueText(ie.Optionaltdd.Optionalpusch_SysInfoList_SFN));
          IePUSCH_SysInfoList_SFN.FormatIE(ie.Optionaltdd.Optionalpusch_SysInfoList_SFN, formatData, context);
          formatData.EndIE();
        }
        if (ie.Optionaltdd.Optionalpdsch_SysInfoList_SFN != null)
        {
          formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_SFN.GetValueText(ie.Optionaltdd.Optionalpdsch_SysInfoList_SFN));
          IePDSCH_SysInfoList_SFN.FormatIE(ie.Optionaltdd.Optionalpdsch_SysInfoList_SFN, formatData, context);
          formatData.EndIE();
        }
        formatData.BeginIE("openLoopPowerControl-TDD", IeOpenLoopPowerControl_TDD.GetValueText(ie.Optionaltdd.openLoopPowerControl_TDD));
        IeOpenLoopPowerControl_TDD.FormatIE(ie.Optionaltdd.openLoopPowerControl_TDD, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalprimaryCCPCH_Info != null)
      {
        formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info.GetValueText(ie.OptionalprimaryCCPCH_Info));
        IePrimaryCCPCH_Info.FormatIE(ie.OptionalprimaryCCPCH_Info, formatData, context);
        formatData.EndIE();
      }
      formatData.BeginIE("prach-SystemInformationList", IePRACH_SystemInformationList.GetValueText(ie.prach_SystemInformationList));
      IePRACH_SystemInformationList.FormatIE(ie.prach_SystemInformationList, formatData, context);
      formatData.EndIE();
      formatData.BeginIE("sCCPCH-SystemInformationList", IeSCCPCH_SystemInformationList.GetValueText(ie.sCCPCH_SystemInformationList));
      IeSCCPCH_SystemInformationList.FormatIE(ie.sCCPCH_SystemInformationList, formatData, context);
      formatData.EndIE();
      if (ie.Optionalcbs_DRX_Level1Information != null)
      {
        formatData.BeginIE("cbs-DRX-Level1Information", IeCBS_DRX_Level1Information.GetValueText(ie.Optionalcbs_DRX_Level1Information));
        IeCBS_DRX_Level1Information.FormatIE(ie.Optionalcbs_DRX_Level1Information, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalv4b0NonCriticalExtensions != null)
      {
        if (ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType5_v4b0ext != null)
        {
          formatData.BeginIE("sysInfoType5-v4b0ext", IeSysInfoType5_v4b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType5_v4b0ext));
          IeSysInfoType5_v4b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType5_v4b0ext, formatData, context);
          formatData.EndIE();
        }
        if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
        {
          if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType5_v590ext != null)
          {
            formatData.BeginIE("sysInfoType5-v590ext", IeSysInfoType5_v590ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType5_v590ext));
            IeSysInfoType5_v590ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType5_v590ext, formatData, context);
            formatData.EndIE();
          }
          if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions != null)
          {
            if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.OptionalsysInfoType5_v650ext != null)
            {
              formatData.BeginIE("sysInfoType5-v650ext", IeSysInfoType5_v650ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.OptionalsysInfoType5_v650ext));
              IeSysInfoType5_v650ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.OptionalsysInfoType5_v650ext, formatData, context);
              formatData.EndIE();
            }
            if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions != null)
            {
              if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.OptionalsysInfoType5_v680ext != null)
              {
                formatData.BeginIE("sysInfoType5-v680ext", IeSysInfoType5_v680ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.OptionalsysInfoType5_v680ext));
                IeSysInfoType5_v680ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.OptionalsysInfoType5_v680ext, formatData, context);
                formatData.EndIE();
              }
              if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
              {
                formatData.BeginIE("sysInfoType5-v690ext", IeSysInfoType5_v690ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.sysInfoType5_v690ext));
                IeSysInfoType5_v690ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.sysInfoType5_v690ext, formatData, context);
                formatData.EndIE();
                if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                {
                  formatData.BeginIE("sysInfoType5-v770ext", IeSysInfoType5_v770ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType5_v770ext));
                  IeSysInfoType5_v770ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType5_v770ext, formatData, context);
                  formatData.EndIE();
                  if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                  {
                    formatData.BeginIE("sysInfoType5-v860ext", IeSysInfoType5_v860ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoType5_v860ext));
                    IeSysInfoType5_v860ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoType5_v860ext, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions != null)
                    {
                      formatData.BeginIE("sysInfoType5-v890ext", IeSysInfoType5_v890ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.sysInfoType5_v890ext));
                      IeSysInfoType5_v890ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.sysInfoType5_v890ext, formatData, context);
                      formatData.EndIE();
                      if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions != null)
                      {
                        formatData.BeginIE("sysInfoType5-v8b0ext", IeSysInfoType5_v8b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.sysInfoType5_v8b0ext));
                        IeSysInfoType5_v8b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.sysInfoType5_v8b0ext, formatData, context);
                        formatData.EndIE();
                        if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions != null)
                        {
                          formatData.BeginIE("sysInfoType5-v8d0ext", IeSysInfoType5_v8d0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.sysInfoType5_v8d0ext));
                          IeSysInfoType5_v8d0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.sysInfoType5_v8d0ext, formatData, context);
                          formatData.EndIE();
                          if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
                          {
                            formatData.BeginIE("sysInfoType5-va40ext", IeSysInfoType5_va40ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType5_va40ext));
                            IeSysInfoType5_va40ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType5_va40ext, formatData, context);
                            formatData.EndIE();
                            if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions != null)
                            {
                              formatData.BeginIE("sysInfoType5-va80ext", IeSysInfoType5_va80ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType5_va80ext));
                              IeSysInfoType5_va80ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType5_va80ext, formatData, context);
                              formatData.EndIE();
                              if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
                              {
                                formatData.BeginIE("vb50NonCriticalExtensions", IeSysInfoType5_NonCriticalExtensions_vb50_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions));
                                IeSysInfoType5_NonCriticalExtensions_vb50_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv650NonCriticalExtensions.Optionalv680NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8b0NonCriticalExtensions.Optionalv8d0NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb50NonCriticalExtensions, formatData, context);
                                formatData.EndIE();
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

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5 ie)
    {
      return "SysInfoType5";
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeANSI_41_PrivateNeighbourListInfo
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeANSI_41_PrivateNeighbourListInfo ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("ANSI-41-NAS-Parameter", IeANSI_41_NAS_Parameter.GetValueText(ie.containedType));
      IeANSI_41_NAS_Parameter.FormatIE(ie.containedType, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeANSI_41_PrivateNeighbourListInfo ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeANSI_41_PrivateNeighbourListInfo ie)
    {
      return "ANSI-41-PrivateNeighbourListInfo";
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRL_AdditionInformationList
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList ie, FormatData formatData, TextDecoderContext context)
    {
      string v = string.Empty;
      if (ie._sequence_1 != null)
      {
        formatData.BeginArray("RL-AdditionInformationList", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation item in ie._sequence_1)
        {
          formatData.BeginArrayItem(v);
          IeRL_AdditionInformation.FormatIE(item, formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList ie)
    {
      return "RL_AdditionInformationList";
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeInterRATEventResults
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATEventResults ie, FormatData formatData, TextDecoderContext context)
    {
      string v = string.Empty;
      v = $"{EventIDInterRATTable.Lookup(ie.eventID)}";
      formatData.AddField("eventID", v);
      formatData.BeginIE("cellToReportList", IeCellToReportList.GetValueText(ie.cellToReportList));
      IeCellToReportList.FormatIE(ie.cellToReportList, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATEventResults ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATEventResults ie)
    {
      return "InterRATEventResults";
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeHandoverToUTRANCommand_v820ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v820ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionalrab_InformationSetupList != null)
      {
        formatData.BeginIE("rab-InformationSetupList", IeRAB_InformationSetupList_v820ext.GetValueText(ie.Optionalrab_InformationSetupList));
        IeRAB_InformationSetupList_v820ext.FormatIE(ie.Optionalrab_InformationSetupList, formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v820ext_IEs ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v820ext_IEs ie)
    {
      return "HandoverToUTRANCommand_v820ext_IEs";
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDL_DeletedTransChInfoList
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DeletedTransChInfoList ie, FormatData formatData, TextDecoderContext context)
    {
      string v = string.Empty;
      if (ie._sequence_1 != null)
      {
        formatData.BeginArray("DL-DeletedTransChInfoList", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelIdentity item in ie._sequence_1)
        {
          formatData.BeginArrayItem(v);
          IeDL_TransportChannelIdentity.FormatIE(item, formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DeletedTransChInfoList ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DeletedTransChInfoList ie)
    {
      return "DL_DeletedTransChInfoList";
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMBSFN_TDM_Info_List
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDM_Info_List ie, FormatData formatData, TextDecoderContext context)
    {
      string v = string.Empty;
      if (ie._sequence_1 != null)
      {
        formatData.BeginArray("MBSFN-TDM-Info-List", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeMBSFN_TDM_Info item in ie._sequence_1)
        {
          formatData.BeginArrayItem(v);
          IeMBSFN_TDM_Info.FormatIE(item, formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDM_Info_List ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDM_Info_List ie)
    {
      return "MBSFN_TDM_Info_List";
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeSysInfoType15_3bis_v860ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionalue_Positioning_GANSS_Almanac != null)
      {
        formatData.BeginIE("ue-Positioning-GANSS-Almanac", IeUE_Positioning_GANSS_Almanac_v860ext.GetValueText(ie.Optionalue_Positioning_GANSS_Almanac));
        IeUE_Positioning_GANSS_Almanac_v860ext.FormatIE(ie.Optionalue_Positioning_GANSS_Almanac, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalue_Positioning_GANSS_AddUTCModels != null)
      {
        formatData.BeginIE("ue-Positioning-GANSS-AddUTCModels", IeUE_Positioning_GANSS_AddUTCModels.GetValueText(ie.Optionalue_Positioning_GANSS_AddUTCModels));
        IeUE_Positioning_GANSS_AddUTCModels.FormatIE(ie.Optionalue_Positioning_GANSS_AddUTCModels, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalue_Positioning_GANSS_AuxiliaryInfo != null)
      {
        formatData.BeginIE("ue-Positioning-GANSS-AuxiliaryInfo", IeUE_Positioning_GANSS_AuxiliaryInfo.GetValueText(ie.Optionalue_Positioning_GANSS_AuxiliaryInfo));
        IeUE_Positioning_GANSS_AuxiliaryInfo.FormatIE(ie.Optionalue_Positioning_GANSS_AuxiliaryInfo, formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis_v860ext_IEs ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3bis_v860ext_IEs ie)
    {
      return "SysInfoType15_3bis_v860ext_IEs";
    }
  }
}
