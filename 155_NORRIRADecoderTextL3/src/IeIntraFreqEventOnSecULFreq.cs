using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeIntraFreqEventOnSecULFreq
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventOnSecULFreq ie , FormatData formatData, TextDecoderContext context)
    {
        string IntraFreqEventOnSecULFreqStr = string.Empty;
        if ((((int)(ie)._choice_2)) == 0)
        {
           IntraFreqEventOnSecULFreqStr = "e1a";
        }
        else if ((((int)(ie)._choice_2)) == 1)
        {
           IntraFreqEventOnSecULFreqStr = "e1b";
        }
        else if ((((int)(ie)._choice_2)) == 2)
        {
           IntraFreqEventOnSecULFreqStr = "e1c";
        }
        else if ((((int)(ie)._choice_2)) == 3)
        {
           IntraFreqEventOnSecULFreqStr = "e1e";
        }
        else if ((((int)(ie)._choice_2)) == 4)
        {
           IntraFreqEventOnSecULFreqStr = "e1f";
        }
        else
        {
           IntraFreqEventOnSecULFreqStr = "ERROR Unknown choice";
        }
        formatData.AddField("IntraFreqEventOnSecULFreq", IntraFreqEventOnSecULFreqStr);
        if ((((object)(ie).Optionale1a) != null))
        {
           formatData.BeginIE("e1a", IeEvent1a_OnSecUlFreq_r9.GetValueText(ie.Optionale1a));
           ///        e1a
           IeEvent1a_OnSecUlFreq_r9.FormatIE(ie.Optionale1a, formatData, context);
           formatData.EndIE();
        }
        
        if ((((object)(ie).Optionale1b) != null))
        {
           formatData.BeginIE("e1b", IeEvent1b_OnSecUlFreq_r9.GetValueText(ie.Optionale1b));
           ///        e1b
           IeEvent1b_OnSecUlFreq_r9.FormatIE(ie.Optionale1b, formatData, context);
           formatData.EndIE();
        }
        
        if ((((object)(ie).Optionale1c) != null))
        {
           formatData.BeginIE("e1c", IeEvent1c.GetValueText(ie.Optionale1c));
           ///        e1c
           IeEvent1c.FormatIE(ie.Optionale1c, formatData, context);
           formatData.EndIE();
        }
        
        if ((((object)(ie).Optionale1e) != null))
        {
           formatData.BeginIE("e1e", IeEvent1e_r6.GetValueText(ie.Optionale1e));
           ///        e1e
           IeEvent1e_r6.FormatIE(ie.Optionale1e, formatData, context);
           formatData.EndIE();
        }
        
        if ((((object)(ie).Optionale1f) != null))
        {
           formatData.BeginIE("e1f", IeEvent1f_r6.GetValueText(ie.Optionale1f));
           ///        e1f
           IeEvent1f_r6.FormatIE(ie.Optionale1f, formatData, context);
           formatData.EndIE();
        }
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventOnSecULFreq ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventOnSecULFreq ie)
    {
        return "IntraFreqEventOnSecULFreq";
    }

}

}
