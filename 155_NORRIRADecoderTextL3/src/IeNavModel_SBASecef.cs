using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavModel_SBASecef
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNavModel_SBASecef ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalsbasTo != null)
            {
                StringBuilder sbasToBuilder = new StringBuilder();
                if(ie.OptionalsbasTo._BitStringArray_sbasTo != null)
                {
                    foreach(byte item in ie.OptionalsbasTo._BitStringArray_sbasTo)
                    {
                        sbasToBuilder.Append(string.Format("{0}", item));
                    }
                }
                string sbasToBitString = sbasToBuilder.ToString();
                string sbasToValue = string.Empty;
                if(ie.OptionalsbasTo._BitStringArray_sbasTo != null)
                {
                    formatData.BeginArray("sbasTo", sbasToBitString);
                    foreach(byte item in ie.OptionalsbasTo._BitStringArray_sbasTo)
                    {
                        sbasToValue = string.Format("{0}", item);
                        formatData.BeginArrayItem(sbasToValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            StringBuilder sbasAccuracyBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasAccuracy != null)
            {
                foreach(byte item in ie._BitStringArray_sbasAccuracy)
                {
                    sbasAccuracyBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasAccuracyBitString = sbasAccuracyBuilder.ToString();
            string sbasAccuracyValue = string.Empty;
            if(ie._BitStringArray_sbasAccuracy != null)
            {
                formatData.BeginArray("sbasAccuracy", sbasAccuracyBitString);
                foreach(byte item in ie._BitStringArray_sbasAccuracy)
                {
                    sbasAccuracyValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasAccuracyValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasXgBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasXg != null)
            {
                foreach(byte item in ie._BitStringArray_sbasXg)
                {
                    sbasXgBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasXgBitString = sbasXgBuilder.ToString();
            string sbasXgValue = string.Empty;
            if(ie._BitStringArray_sbasXg != null)
            {
                formatData.BeginArray("sbasXg", sbasXgBitString);
                foreach(byte item in ie._BitStringArray_sbasXg)
                {
                    sbasXgValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasXgValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasYgBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasYg != null)
            {
                foreach(byte item in ie._BitStringArray_sbasYg)
                {
                    sbasYgBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasYgBitString = sbasYgBuilder.ToString();
            string sbasYgValue = string.Empty;
            if(ie._BitStringArray_sbasYg != null)
            {
                formatData.BeginArray("sbasYg", sbasYgBitString);
                foreach(byte item in ie._BitStringArray_sbasYg)
                {
                    sbasYgValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasYgValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasZgBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasZg != null)
            {
                foreach(byte item in ie._BitStringArray_sbasZg)
                {
                    sbasZgBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasZgBitString = sbasZgBuilder.ToString();
            string sbasZgValue = string.Empty;
            if(ie._BitStringArray_sbasZg != null)
            {
                formatData.BeginArray("sbasZg", sbasZgBitString);
                foreach(byte item in ie._BitStringArray_sbasZg)
                {
                    sbasZgValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasZgValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasXgDotBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasXgDot != null)
            {
                foreach(byte item in ie._BitStringArray_sbasXgDot)
                {
                    sbasXgDotBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasXgDotBitString = sbasXgDotBuilder.ToString();
            string sbasXgDotValue = string.Empty;
            if(ie._BitStringArray_sbasXgDot != null)
            {
                formatData.BeginArray("sbasXgDot", sbasXgDotBitString);
                foreach(byte item in ie._BitStringArray_sbasXgDot)
                {
                    sbasXgDotValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasXgDotValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasYgDotBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasYgDot != null)
            {
                foreach(byte item in ie._BitStringArray_sbasYgDot)
                {
                    sbasYgDotBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasYgDotBitString = sbasYgDotBuilder.ToString();
            string sbasYgDotValue = string.Empty;
            if(ie._BitStringArray_sbasYgDot != null)
            {
                formatData.BeginArray("sbasYgDot", sbasYgDotBitString);
                foreach(byte item in ie._BitStringArray_sbasYgDot)
                {
                    sbasYgDotValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasYgDotValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasZgDotBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasZgDot != null)
            {
                foreach(byte item in ie._BitStringArray_sbasZgDot)
                {
                    sbasZgDotBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasZgDotBitString = sbasZgDotBuilder.ToString();
            string sbasZgDotValue = string.Empty;
            if(ie._BitStringArray_sbasZgDot != null)
            {
                formatData.BeginArray("sbasZgDot", sbasZgDotBitString);
                foreach(byte item in ie._BitStringArray_sbasZgDot)
                {
                    sbasZgDotValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasZgDotValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasXgDotDotBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasXgDotDot != null)
            {
                foreach(byte item in ie._BitStringArray_sbasXgDotDot)
                {
                    sbasXgDotDotBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasXgDotDotBitString = sbasXgDotDotBuilder.ToString();
            string sbasXgDotDotValue = string.Empty;
            if(ie._BitStringArray_sbasXgDotDot != null)
            {
                formatData.BeginArray("sbasXgDotDot", sbasXgDotDotBitString);
                foreach(byte item in ie._BitStringArray_sbasXgDotDot)
                {
                    sbasXgDotDotValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasXgDotDotValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbagYgDotDotBuilder = new StringBuilder();
            if(ie._BitStringArray_sbagYgDotDot != null)
            {
                foreach(byte item in ie._BitStringArray_sbagYgDotDot)
                {
                    sbagYgDotDotBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbagYgDotDotBitString = sbagYgDotDotBuilder.ToString();
            string sbagYgDotDotValue = string.Empty;
            if(ie._BitStringArray_sbagYgDotDot != null)
            {
                formatData.BeginArray("sbagYgDotDot", sbagYgDotDotBitString);
                foreach(byte item in ie._BitStringArray_sbagYgDotDot)
                {
                    sbagYgDotDotValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbagYgDotDotValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sbasZgDotDotBuilder = new StringBuilder();
            if(ie._BitStringArray_sbasZgDotDot != null)
            {
                foreach(byte item in ie._BitStringArray_sbasZgDotDot)
                {
                    sbasZgDotDotBuilder.Append(string.Format("{0}", item));
                }
            }
            string sbasZgDotDotBitString = sbasZgDotDotBuilder.ToString();
            string sbasZgDotDotValue = string.Empty;
            if(ie._BitStringArray_sbasZgDotDot != null)
            {
                formatData.BeginArray("sbasZgDotDot", sbasZgDotDotBitString);
                foreach(byte item in ie._BitStringArray_sbasZgDotDot)
                {
                    sbasZgDotDotValue = string.Format("{0}", item);
                    formatData.BeginArrayItem(sbasZgDotDotValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNavModel_SBASecef ie)
        {
            var retVal = string.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNavModel_SBASecef ie)
        {
            return "NavModel_SBASecef";
        }

    }
}
