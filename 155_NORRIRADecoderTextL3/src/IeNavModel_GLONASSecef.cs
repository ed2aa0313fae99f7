namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNavModel_GLONASSecef
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNavModel_GLONASSecef ie, FormatData formatData, TextDecoderContext context)
	    {
	        StringBuilder v_0 = new StringBuilder();
	        if (ie._BitStringArray_gloEn != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloEn)
	            {
	                v_0.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_2 = v_0.ToString();
	        {
	            string v_3 = string.Empty;
	            if (ie._BitStringArray_gloEn != null)
	            {
	                formatData.BeginArray("gloEn", v_2);
	                foreach (var v_1 in ie._BitStringArray_gloEn)
	                {
	                    v_3 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_3);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_4 = new StringBuilder();
	        if (ie._BitStringArray_gloP1 != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloP1)
	            {
	                v_4.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_5 = v_4.ToString();
	        {
	            string v_6 = string.Empty;
	            if (ie._BitStringArray_gloP1 != null)
	            {
	                formatData.BeginArray("gloP1", v_5);
	                foreach (var v_1 in ie._BitStringArray_gloP1)
	                {
	                    v_6 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_6);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_7 = new StringBuilder();
	        if (ie._BitStringArray_gloP2 != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloP2)
	            {
	                v_7.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_8 = v_7.ToString();
	        {
	            string v_9 = string.Empty;
	            if (ie._BitStringArray_gloP2 != null)
	            {
	                formatData.BeginArray("gloP2", v_8);
	                foreach (var v_1 in ie._BitStringArray_gloP2)
	                {
	                    v_9 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_9);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        if (ie.OptionalgloM != null)
	        {
	            StringBuilder v_10 = new StringBuilder();
	            if (ie.OptionalgloM._BitStringArray_gloM != null)
	            {
	                foreach (var v_1 in ie.OptionalgloM._BitStringArray_gloM)
	                {
	                    v_10.Append(string.Format("{0}", v_1));
	                }
	            }
	
	            string v_11 = v_10.ToString();
	            {
	                string v_12 = string.Empty;
	                if (ie.OptionalgloM._BitStringArray_gloM != null)
	                {
	                    formatData.BeginArray("gloM", v_11);
	                    foreach (var v_1 in ie.OptionalgloM._BitStringArray_gloM)
	                    {
	                        v_12 = string.Format("{0}", v_1);
	                        formatData.BeginArrayItem(v_12);
	                        formatData.EndArrayItem();
	                    }
	                    formatData.EndArray();
	                }
	            }
	        }
	        StringBuilder v_13 = new StringBuilder();
	        if (ie._BitStringArray_gloX != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloX)
	            {
	                v_13.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_14 = v_13.ToString();
	        {
	            string v_15 = string.Empty;
	            if (ie._BitStringArray_gloX != null)
	            {
	                formatData.BeginArray("gloX", v_14);
	                foreach (var v_1 in ie._BitStringArray_gloX)
	                {
	                    v_15 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_15);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_16 = new StringBuilder();
	        if (ie._BitStringArray_gloXdot != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloXdot)
	            {
	                v_16.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_17 = v_16.ToString();
	        {
	            string v_18 = string.Empty;
	            if (ie._BitStringArray_gloXdot != null)
	            {
	                formatData.BeginArray("gloXdot", v_17);
	                foreach (var v_1 in ie._BitStringArray_gloXdot)
	                {
	                    v_18 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_18);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_19 = new StringBuilder();
	        if (ie._BitStringArray_gloXdotdot != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloXdotdot)
	            {
	                v_19.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_20 = v_19.ToString();
	        {
	            string v_21 = string.Empty;
	            if (ie._BitStringArray_gloXdotdot != null)
	            {
	                formatData.BeginArray("gloXdotdot", v_20);
	                foreach (var v_1 in ie._BitStringArray_gloXdotdot)
	                {
	                    v_21 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_21);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_22 = new StringBuilder();
	        if (ie._BitStringArray_gloY != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloY)
	            {
	                v_22.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_23 = v_22.ToString();
	        {
	            string v_24 = string.Empty;
	            if (ie._BitStringArray_gloY != null)
	            {
	                formatData.BeginArray("gloY", v_23);
	                foreach (var v_1 in ie._BitStringArray_gloY)
	                {
	                    v_24 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_24);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_25 = new StringBuilder();
	        if (ie._BitStringArray_gloYdot != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloYdot)
	            {
	                v_25.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_26 = v_25.ToString();
	        {
	            string v_27 = string.Empty;
	            if (ie._BitStringArray_gloYdot != null)
	            {
	                formatData.BeginArray("gloYdot", v_26);
	                foreach (var v_1 in ie._BitStringArray_gloYdot)
	                {
	                    v_27 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_27);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_28 = new StringBuilder();
	        if (ie._BitStringArray_gloYdotdot != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloYdotdot)
	            {
	                v_28.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_29 = v_28.ToString();
	        {
	            string v_30 = string.Empty;
	            if (ie._BitStringArray_gloYdotdot != null)
	            {
	                formatData.BeginArray("gloYdotdot", v_29);
	                foreach (var v_1 in ie._BitStringArray_gloYdotdot)
	                {
	                    v_30 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_30);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_31 = new StringBuilder();
	        if (ie._BitStringArray_gloZ != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloZ)
	            {
	                v_31.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_32 = v_31.ToString();
	        {
	            string v_33 = string.Empty;
	            if (ie._BitStringArray_gloZ != null)
	            {
	                formatData.BeginArray("gloZ", v_32);
	                foreach (var v_1 in ie._BitStringArray_gloZ)
	                {
	                    v_33 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_33);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_34 = new StringBuilder();
	        if (ie._BitStringArray_gloZdot != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloZdot)
	            {
	                v_34.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_35 = v_34.ToString();
	        {
	            string v_36 = string.Empty;
	            if (ie._BitStringArray_gloZdot != null)
	            {
	                formatData.BeginArray("gloZdot", v_35);
	                foreach (var v_1 in ie._BitStringArray_gloZdot)
	                {
	                    v_36 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_36);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_37 = new StringBuilder();
	        if (ie._BitStringArray_gloZdotdot != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloZdotdot)
	            {
	                v_37.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_38 = v_37.ToString();
	        {
	            string v_39 = string.Empty;
	            if (ie._BitStringArray_gloZdotdot != null)
	            {
	                formatData.BeginArray("gloZdotdot", v_38);
	                foreach (var v_1 in ie._BitStringArray_gloZdotdot)
	                {
	                    v_39 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_39);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	    }
	
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNavModel_GLONASSecef ie)
	    {
	        string t_82 = string.Empty;
	        return t_82;
	    }
	
	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNavModel_GLONASSecef ie)
	    {
	        return "NavModel_GLONASSecef";
	    }
	}
}
