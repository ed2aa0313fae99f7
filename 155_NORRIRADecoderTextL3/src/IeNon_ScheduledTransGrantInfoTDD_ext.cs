using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public static class IeNon_ScheduledTransGrantInfoTDD_ext  {
  //- choice field - //////////////////////////////////////////////////////
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD_ext ie,
    FormatData formatData, TextDecoderContext context)
  {
var strValue = String.Empty;
if(ie._choice_2 == 0)
{
strValue="tdd384-768";
}
else if(ie._choice_2 == 1)
{
strValue="tdd128";
}
else
{
strValue ="ERROR Unknown choice";
}
formatData.AddField("Non-ScheduledTransGrantInfoTDD-ext",strValue, new object[] {});
if(ie.Optionaltdd128 != null && ie.Optionaltdd128.Optionalt_SI_nst != null)
{
var strValue2 = String.Empty;
if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 0)
{
strValue2="everyEDCHTTI";
}
else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 1)
{
strValue2="ms20";
}
else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 2)
{
strValue2="ms40";
}
else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 3)
{
strValue2="ms60";
}
else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 4)
{
strValue2="ms80";
}
else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 5)
{
strValue2="ms160";
}
else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 6)
{
strValue2="ms200";
}
else
{
strValue2 ="ERROR Unknown enum";
}
formatData.AddField("t-SI-nst",strValue2, new object[] {});
}
  }
  //------------------------------------------------------------------------

  //- choice field value text - ///////////////////////////////////////////
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD_ext ie)
  {
  return String.Empty;
  }
  //------------------------------------------------------------------------

  //- Choice Enuerator naming -/////////////////////////////////////////////
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD_ext ie)
  {
    return "Non_ScheduledTransGrantInfoTDD_ext";
  }
}

  //------------------------------------------------------------------------
}
