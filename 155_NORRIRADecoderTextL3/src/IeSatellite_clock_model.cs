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
public static class IeSatellite_clock_model
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSatellite_clock_model ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        StringBuilder tStringBuilder = new StringBuilder();
        if (ie._BitStringArray_t_oc != null)
        {
            foreach (byte cOctet in ie._BitStringArray_t_oc)
            {
                tStringBuilder.Append(string.Format("{0}", cOctet));
            }
        }
        string thist_ocAsString = tStringBuilder.ToString();
        {
        string text = string.Empty;
        if (ie._BitStringArray_t_oc != null)
        {
            formatData.BeginArray("t-oc", thist_ocAsString);
            foreach (byte cIe__ in ie._BitStringArray_t_oc)
            {
                text = string.Format("{0}", cIe__);
                formatData.BeginArrayItem(text);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
        }
        tStringBuilder = new StringBuilder();
        if (ie._BitStringArray_af2 != null)
        {
            foreach (byte cOctet in ie._BitStringArray_af2)
            {
                tStringBuilder.Append(string.Format("{0}", cOctet));
            }
        }
        string thisaf2AsString = tStringBuilder.ToString();
        {
        string text = string.Empty;
        if (ie._BitStringArray_af2 != null)
        {
            formatData.BeginArray("af2", thisaf2AsString);
            foreach (byte cIe__ in ie._BitStringArray_af2)
            {
                text = string.Format("{0}", cIe__);
                formatData.BeginArrayItem(text);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
        }
        tStringBuilder = new StringBuilder();
        if (ie._BitStringArray_af1 != null)
        {
            foreach (byte cOctet in ie._BitStringArray_af1)
            {
                tStringBuilder.Append(string.Format("{0}", cOctet));
            }
        }
        string thisaf1AsString = tStringBuilder.ToString();
        {
        string text = string.Empty;
        if (ie._BitStringArray_af1 != null)
        {
            formatData.BeginArray("af1", thisaf1AsString);
            foreach (byte cIe__ in ie._BitStringArray_af1)
            {
                text = string.Format("{0}", cIe__);
                formatData.BeginArrayItem(text);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
        }
        tStringBuilder = new StringBuilder();
        if (ie._BitStringArray_af0 != null)
        {
            foreach (byte cOctet in ie._BitStringArray_af0)
            {
                tStringBuilder.Append(string.Format("{0}", cOctet));
            }
        }
        string thisaf0AsString = tStringBuilder.ToString();
        {
        string text = string.Empty;
        if (ie._BitStringArray_af0 != null)
        {
            formatData.BeginArray("af0", thisaf0AsString);
            foreach (byte cIe__ in ie._BitStringArray_af0)
            {
                text = string.Format("{0}", cIe__);
                formatData.BeginArrayItem(text);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
        }
        if (ie.Optionaltgd != null)
        {
            tStringBuilder = new StringBuilder();
            if (ie.Optionaltgd._BitStringArray_tgd != null)
            {
                foreach (byte cOctet in ie.Optionaltgd._BitStringArray_tgd)
                {
                    tStringBuilder.Append(string.Format("{0}", cOctet));
                }
            }
            string thistgdAsString = tStringBuilder.ToString();
            {
            string text = string.Empty;
            if (ie.Optionaltgd._BitStringArray_tgd != null)
            {
                formatData.BeginArray("tgd", thistgdAsString);
                foreach (byte cIe__ in ie.Optionaltgd._BitStringArray_tgd)
                {
                    text = string.Format("{0}", cIe__);
                    formatData.BeginArrayItem(text);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            }
        }
        if (ie.Optionalmodel_id != null)
        {
            formatData.AddField("model-id", ie.Optionalmodel_id);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSatellite_clock_model ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSatellite_clock_model ie)
    {
         return "Satellite_clock_model";
    }
} // class IeSatellite_clock_model
} // namespace NORRIRA.Decoder.Text.L3
