namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_EarthOrientPara
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_EarthOrientPara ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _teop_sb = new StringBuilder();
            if(ie._BitStringArray_teop != null)
            {
                foreach(byte b in ie._BitStringArray_teop)
                {
                    _teop_sb.Append(String.Format("{0}",b));
                }
            }

            string __teop = _teop_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__teop = string.Empty;

                if(ie._BitStringArray_teop != null)
                {
                    formatData.BeginArray("teop",__teop);
                    foreach(byte b in ie._BitStringArray_teop)
                    {
                        item__teop = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__teop);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _pmX_sb = new StringBuilder();
            if(ie._BitStringArray_pmX != null)
            {
                foreach(byte b in ie._BitStringArray_pmX)
                {
                    _pmX_sb.Append(String.Format("{0}",b));
                }
            }

            string __pmX = _pmX_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__pmX = string.Empty;

                if(ie._BitStringArray_pmX != null)
                {
                    formatData.BeginArray("pmX",__pmX);
                    foreach(byte b in ie._BitStringArray_pmX)
                    {
                        item__pmX = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__pmX);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _pmXdot_sb = new StringBuilder();
            if(ie._BitStringArray_pmXdot != null)
            {
                foreach(byte b in ie._BitStringArray_pmXdot)
                {
                    _pmXdot_sb.Append(String.Format("{0}",b));
                }
            }

            string __pmXdot = _pmXdot_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__pmXdot = string.Empty;

                if(ie._BitStringArray_pmXdot != null)
                {
                    formatData.BeginArray("pmXdot",__pmXdot);
                    foreach(byte b in ie._BitStringArray_pmXdot)
                    {
                        item__pmXdot = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__pmXdot);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _pmY_sb = new StringBuilder();
            if(ie._BitStringArray_pmY != null)
            {
                foreach(byte b in ie._BitStringArray_pmY)
                {
                    _pmY_sb.Append(String.Format("{0}",b));
                }
            }

            string __pmY = _pmY_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__pmY = string.Empty;

                if(ie._BitStringArray_pmY != null)
                {
                    formatData.BeginArray("pmY",__pmY);
                    foreach(byte b in ie._BitStringArray_pmY)
                    {
                        item__pmY = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__pmY);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _pmYdot_sb = new StringBuilder();
            if(ie._BitStringArray_pmYdot != null)
            {
                foreach(byte b in ie._BitStringArray_pmYdot)
                {
                    _pmYdot_sb.Append(String.Format("{0}",b));
                }
            }

            string __pmYdot = _pmYdot_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__pmYdot = string.Empty;

                if(ie._BitStringArray_pmYdot != null)
                {
                    formatData.BeginArray("pmYdot",__pmYdot);
                    foreach(byte b in ie._BitStringArray_pmYdot)
                    {
                        item__pmYdot = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__pmYdot);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _deltaUT1_sb = new StringBuilder();
            if(ie._BitStringArray_deltaUT1 != null)
            {
                foreach(byte b in ie._BitStringArray_deltaUT1)
                {
                    _deltaUT1_sb.Append(String.Format("{0}",b));
                }
            }

            string __deltaUT1 = _deltaUT1_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__deltaUT1 = string.Empty;

                if(ie._BitStringArray_deltaUT1 != null)
                {
                    formatData.BeginArray("deltaUT1",__deltaUT1);
                    foreach(byte b in ie._BitStringArray_deltaUT1)
                    {
                        item__deltaUT1 = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__deltaUT1);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _deltaUT1dot_sb = new StringBuilder();
            if(ie._BitStringArray_deltaUT1dot != null)
            {
                foreach(byte b in ie._BitStringArray_deltaUT1dot)
                {
                    _deltaUT1dot_sb.Append(String.Format("{0}",b));
                }
            }

            string __deltaUT1dot = _deltaUT1dot_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__deltaUT1dot = string.Empty;

                if(ie._BitStringArray_deltaUT1dot != null)
                {
                    formatData.BeginArray("deltaUT1dot",__deltaUT1dot);
                    foreach(byte b in ie._BitStringArray_deltaUT1dot)
                    {
                        item__deltaUT1dot = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__deltaUT1dot);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_EarthOrientPara ie)
        {
#line default
#line hidden

            string txt = string.Empty;

#line default
#line hidden

#line default
#line hidden

            return txt;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_EarthOrientPara ie)
        {
            return "UE_Positioning_GANSS_EarthOrientPara";
        }

    }
}
