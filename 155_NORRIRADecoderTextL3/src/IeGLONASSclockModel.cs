namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGLONASSclockModel
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGLONASSclockModel ie, FormatData formatData, TextDecoderContext context)
	    {
	        StringBuilder v_0 = new StringBuilder();
	        if (ie._BitStringArray_gloTau != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloTau)
	            {
	                v_0.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_2 = v_0.ToString();
	        {
	            string v_3 = string.Empty;
	            if (ie._BitStringArray_gloTau != null)
	            {
	                formatData.BeginArray("gloTau", v_2);
	                foreach (var v_1 in ie._BitStringArray_gloTau)
	                {
	                    v_3 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_3);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        StringBuilder v_4 = new StringBuilder();
	        if (ie._BitStringArray_gloGamma != null)
	        {
	            foreach (var v_1 in ie._BitStringArray_gloGamma)
	            {
	                v_4.Append(string.Format("{0}", v_1));
	            }
	        }
	
	        string v_5 = v_4.ToString();
	        {
	            string v_6 = string.Empty;
	            if (ie._BitStringArray_gloGamma != null)
	            {
	                formatData.BeginArray("gloGamma", v_5);
	                foreach (var v_1 in ie._BitStringArray_gloGamma)
	                {
	                    v_6 = string.Format("{0}", v_1);
	                    formatData.BeginArrayItem(v_6);
	                    formatData.EndArrayItem();
	                }
	                formatData.EndArray();
	            }
	        }
	        if (ie.OptionalgloDeltaTau != null)
	        {
	            StringBuilder v_7 = new StringBuilder();
	            if (ie.OptionalgloDeltaTau._BitStringArray_gloDeltaTau != null)
	            {
	                foreach (var v_1 in ie.OptionalgloDeltaTau._BitStringArray_gloDeltaTau)
	                {
	                    v_7.Append(string.Format("{0}", v_1));
	                }
	            }
	
	            string v_8 = v_7.ToString();
	            {
	                string v_9 = string.Empty;
	                if (ie.OptionalgloDeltaTau._BitStringArray_gloDeltaTau != null)
	                {
	                    formatData.BeginArray("gloDeltaTau", v_8);
	                    foreach (var v_1 in ie.OptionalgloDeltaTau._BitStringArray_gloDeltaTau)
	                    {
	                        v_9 = string.Format("{0}", v_1);
	                        formatData.BeginArrayItem(v_9);
	                        formatData.EndArrayItem();
	                    }
	                    formatData.EndArray();
	                }
	            }
	        }
	    }
	
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGLONASSclockModel ie)
	    {
	        string t_12 = string.Empty;
	        return t_12;
	    }
	
	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGLONASSclockModel ie)
	    {
	        return "GLONASSclockModel";
	    }
	}
}
