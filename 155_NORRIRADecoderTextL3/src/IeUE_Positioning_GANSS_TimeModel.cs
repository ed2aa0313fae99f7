using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeUE_Positioning_GANSS_TimeModel
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel ie , FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("ganss-timeModelreferenceTime", ie.ganss_timeModelreferenceTime);
        formatData.AddField("ganss-t-a0", ie.ganss_t_a0);
        if ((((int?)(ie).Optionalganss_t_a1) != null))
        {
           formatData.AddField("ganss-t-a1", ie.Optionalganss_t_a1);
        }
        if ((((sbyte?)(ie).Optionalganss_t_a2) != null))
        {
           formatData.AddField("ganss-t-a2", ie.Optionalganss_t_a2);
        }
        string gnss_to_idStr = string.Empty;
        if ((((int)(ie).gnss_to_id)) == 0)
        {
           gnss_to_idStr = "gps";
        }
        else if ((((int)(ie).gnss_to_id)) == 1)
        {
           gnss_to_idStr = "galileo";
        }
        else if ((((int)(ie).gnss_to_id)) == 2)
        {
           gnss_to_idStr = "qzss";
        }
        else if ((((int)(ie).gnss_to_id)) == 3)
        {
           gnss_to_idStr = "glonass";
        }
        else if ((((int)(ie).gnss_to_id)) == 4)
        {
           gnss_to_idStr = "spare4";
        }
        else if ((((int)(ie).gnss_to_id)) == 5)
        {
           gnss_to_idStr = "spare3";
        }
        else if ((((int)(ie).gnss_to_id)) == 6)
        {
           gnss_to_idStr = "spare2";
        }
        else if ((((int)(ie).gnss_to_id)) == 7)
        {
           gnss_to_idStr = "spare1";
        }
        else
        {
           gnss_to_idStr = "ERROR Unknown enum";
        }
        formatData.AddField("gnss-to-id", gnss_to_idStr);
        if ((((ushort?)(ie).Optionalganss_wk_number) != null))
        {
           formatData.AddField("ganss-wk-number", ie.Optionalganss_wk_number);
        }
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel ie)
    {
        return "UE_Positioning_GANSS_TimeModel";
    }

}

}
