#pragma warning disable 719, 168, 1591, 1573, 162

using System.CodeDom.Compiler;
using System.Text;
using User = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Windows.Forms;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3 
{
using User = NORRIRA.Decoder.Framework;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUL_TransportChannelType
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelType ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        string text = string.Empty;
        if (ie._choice_2 == 0)
        {
            text = "dch";
        }
        else if (ie._choice_2 == 1)
        {
            text = "rach";
        }
        else if (ie._choice_2 == 2)
        {
            text = "dummy";
        }
        else if (ie._choice_2 == 3)
        {
            text = "usch";
        }
        else
        {
            text = "ERROR Unknown choice";
        }
        formatData.AddField("UL-TransportChannelType", text);
        if (ie.Optionaldch != null)
        {
            formatData.BeginIE("dch", IeTransportChannelIdentity.GetValueText(ie.Optionaldch));
            IeTransportChannelIdentity.FormatIE(ie.Optionaldch, formatData, context);
            formatData.EndIE();
        }
         var rach_noname = ie.Optionalrach;
         var dummy_noname = ie.Optionaldummy;
        if (ie.Optionalusch != null)
        {
            formatData.BeginIE("usch", IeTransportChannelIdentity.GetValueText(ie.Optionalusch));
            IeTransportChannelIdentity.FormatIE(ie.Optionalusch, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelType ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelType ie)
    {
         return "UL_TransportChannelType";
    }
} // class IeUL_TransportChannelType
} // namespace NORRIRA.Decoder.Text.L3
