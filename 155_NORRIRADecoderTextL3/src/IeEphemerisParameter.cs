using System.Linq;
using System.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEphemerisParameter
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEphemerisParameter ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var buffer_3 = new System.Text.StringBuilder();
            if (ie._BitStringArray_codeOnL2 != null)
            {
                foreach(var p in ie._BitStringArray_codeOnL2)
                {
                    buffer_3.Append(string.Format("{0}",p));
                }
            }
            var text_4 = buffer_3.ToString();			
			var aoString_6 = string.Empty;
			if (ie._BitStringArray_codeOnL2 != null)
			{
							formatData.BeginArray("codeOnL2",text_4);
							foreach (var element in ie._BitStringArray_codeOnL2)
							{
								aoString_6 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_6);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_1 = new System.Text.StringBuilder();
            if (ie._BitStringArray_uraIndex != null)
            {
                foreach(var p in ie._BitStringArray_uraIndex)
                {
                    buffer_1.Append(string.Format("{0}",p));
                }
            }
            var text_2 = buffer_1.ToString();			
			var aoString_2 = string.Empty;
			if (ie._BitStringArray_uraIndex != null)
			{
							formatData.BeginArray("uraIndex",text_2);
							foreach (var element in ie._BitStringArray_uraIndex)
							{
								aoString_2 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_2);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_4 = new System.Text.StringBuilder();
            if (ie._BitStringArray_satHealth != null)
            {
                foreach(var p in ie._BitStringArray_satHealth)
                {
                    buffer_4.Append(string.Format("{0}",p));
                }
            }
            var text_5 = buffer_4.ToString();			
			var aoString_7 = string.Empty;
			if (ie._BitStringArray_satHealth != null)
			{
							formatData.BeginArray("satHealth",text_5);
							foreach (var element in ie._BitStringArray_satHealth)
							{
								aoString_7 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_7);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_6 = new System.Text.StringBuilder();
            if (ie._BitStringArray_iodc != null)
            {
                foreach(var p in ie._BitStringArray_iodc)
                {
                    buffer_6.Append(string.Format("{0}",p));
                }
            }
            var text_7 = buffer_6.ToString();			
			var aoString_19 = string.Empty;
			if (ie._BitStringArray_iodc != null)
			{
							formatData.BeginArray("iodc",text_7);
							foreach (var element in ie._BitStringArray_iodc)
							{
								aoString_19 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_19);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_9 = new System.Text.StringBuilder();
            if (ie._BitStringArray_l2Pflag != null)
            {
                foreach(var p in ie._BitStringArray_l2Pflag)
                {
                    buffer_9.Append(string.Format("{0}",p));
                }
            }
            var text_10 = buffer_9.ToString();			
			var aoString_30 = string.Empty;
			if (ie._BitStringArray_l2Pflag != null)
			{
							formatData.BeginArray("l2Pflag",text_10);
							foreach (var element in ie._BitStringArray_l2Pflag)
							{
								aoString_30 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_30);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
			formatData.BeginIE("sf1Revd", IeSubFrame1Reserved.GetValueText(ie.sf1Revd));
				IeSubFrame1Reserved.FormatIE(ie.sf1Revd, formatData,context);
			formatData.EndIE();
			
	        var buffer_13 = new System.Text.StringBuilder();
            if (ie._BitStringArray_t_GD != null)
            {
                foreach(var p in ie._BitStringArray_t_GD)
                {
                    buffer_13.Append(string.Format("{0}",p));
                }
            }
            var text_14 = buffer_13.ToString();			
			var aoString_38 = string.Empty;
			if (ie._BitStringArray_t_GD != null)
			{
							formatData.BeginArray("t-GD",text_14);
							foreach (var element in ie._BitStringArray_t_GD)
							{
								aoString_38 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_38);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_15 = new System.Text.StringBuilder();
            if (ie._BitStringArray_t_oc != null)
            {
                foreach(var p in ie._BitStringArray_t_oc)
                {
                    buffer_15.Append(string.Format("{0}",p));
                }
            }
            var text_16 = buffer_15.ToString();			
			var aoString_39 = string.Empty;
			if (ie._BitStringArray_t_oc != null)
			{
							formatData.BeginArray("t-oc",text_16);
							foreach (var element in ie._BitStringArray_t_oc)
							{
								aoString_39 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_39);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_17 = new System.Text.StringBuilder();
            if (ie._BitStringArray_af2 != null)
            {
                foreach(var p in ie._BitStringArray_af2)
                {
                    buffer_17.Append(string.Format("{0}",p));
                }
            }
            var text_18 = buffer_17.ToString();			
			var aoString_40 = string.Empty;
			if (ie._BitStringArray_af2 != null)
			{
							formatData.BeginArray("af2",text_18);
							foreach (var element in ie._BitStringArray_af2)
							{
								aoString_40 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_40);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_19 = new System.Text.StringBuilder();
            if (ie._BitStringArray_af1 != null)
            {
                foreach(var p in ie._BitStringArray_af1)
                {
                    buffer_19.Append(string.Format("{0}",p));
                }
            }
            var text_20 = buffer_19.ToString();			
			var aoString_41 = string.Empty;
			if (ie._BitStringArray_af1 != null)
			{
							formatData.BeginArray("af1",text_20);
							foreach (var element in ie._BitStringArray_af1)
							{
								aoString_41 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_41);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_21 = new System.Text.StringBuilder();
            if (ie._BitStringArray_af0 != null)
            {
                foreach(var p in ie._BitStringArray_af0)
                {
                    buffer_21.Append(string.Format("{0}",p));
                }
            }
            var text_22 = buffer_21.ToString();			
			var aoString_42 = string.Empty;
			if (ie._BitStringArray_af0 != null)
			{
							formatData.BeginArray("af0",text_22);
							foreach (var element in ie._BitStringArray_af0)
							{
								aoString_42 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_42);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_23 = new System.Text.StringBuilder();
            if (ie._BitStringArray_c_rs != null)
            {
                foreach(var p in ie._BitStringArray_c_rs)
                {
                    buffer_23.Append(string.Format("{0}",p));
                }
            }
            var text_24 = buffer_23.ToString();			
			var aoString_43 = string.Empty;
			if (ie._BitStringArray_c_rs != null)
			{
							formatData.BeginArray("c-rs",text_24);
							foreach (var element in ie._BitStringArray_c_rs)
							{
								aoString_43 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_43);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_25 = new System.Text.StringBuilder();
            if (ie._BitStringArray_delta_n != null)
            {
                foreach(var p in ie._BitStringArray_delta_n)
                {
                    buffer_25.Append(string.Format("{0}",p));
                }
            }
            var text_26 = buffer_25.ToString();			
			var aoString_44 = string.Empty;
			if (ie._BitStringArray_delta_n != null)
			{
							formatData.BeginArray("delta-n",text_26);
							foreach (var element in ie._BitStringArray_delta_n)
							{
								aoString_44 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_44);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_27 = new System.Text.StringBuilder();
            if (ie._BitStringArray_m0 != null)
            {
                foreach(var p in ie._BitStringArray_m0)
                {
                    buffer_27.Append(string.Format("{0}",p));
                }
            }
            var text_28 = buffer_27.ToString();			
			var aoString_45 = string.Empty;
			if (ie._BitStringArray_m0 != null)
			{
							formatData.BeginArray("m0",text_28);
							foreach (var element in ie._BitStringArray_m0)
							{
								aoString_45 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_45);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_29 = new System.Text.StringBuilder();
            if (ie._BitStringArray_c_uc != null)
            {
                foreach(var p in ie._BitStringArray_c_uc)
                {
                    buffer_29.Append(string.Format("{0}",p));
                }
            }
            var text_30 = buffer_29.ToString();			
			var aoString_46 = string.Empty;
			if (ie._BitStringArray_c_uc != null)
			{
							formatData.BeginArray("c-uc",text_30);
							foreach (var element in ie._BitStringArray_c_uc)
							{
								aoString_46 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_46);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_31 = new System.Text.StringBuilder();
            if (ie._BitStringArray_e != null)
            {
                foreach(var p in ie._BitStringArray_e)
                {
                    buffer_31.Append(string.Format("{0}",p));
                }
            }
            var text_32 = buffer_31.ToString();			
			var aoString_47 = string.Empty;
			if (ie._BitStringArray_e != null)
			{
							formatData.BeginArray("e",text_32);
							foreach (var element in ie._BitStringArray_e)
							{
								aoString_47 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_47);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_33 = new System.Text.StringBuilder();
            if (ie._BitStringArray_c_us != null)
            {
                foreach(var p in ie._BitStringArray_c_us)
                {
                    buffer_33.Append(string.Format("{0}",p));
                }
            }
            var text_34 = buffer_33.ToString();			
			var aoString_48 = string.Empty;
			if (ie._BitStringArray_c_us != null)
			{
							formatData.BeginArray("c-us",text_34);
							foreach (var element in ie._BitStringArray_c_us)
							{
								aoString_48 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_48);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_35 = new System.Text.StringBuilder();
            if (ie._BitStringArray_a_Sqrt != null)
            {
                foreach(var p in ie._BitStringArray_a_Sqrt)
                {
                    buffer_35.Append(string.Format("{0}",p));
                }
            }
            var text_36 = buffer_35.ToString();			
			var aoString_49 = string.Empty;
			if (ie._BitStringArray_a_Sqrt != null)
			{
							formatData.BeginArray("a-Sqrt",text_36);
							foreach (var element in ie._BitStringArray_a_Sqrt)
							{
								aoString_49 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_49);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_37 = new System.Text.StringBuilder();
            if (ie._BitStringArray_t_oe != null)
            {
                foreach(var p in ie._BitStringArray_t_oe)
                {
                    buffer_37.Append(string.Format("{0}",p));
                }
            }
            var text_38 = buffer_37.ToString();			
			var aoString_50 = string.Empty;
			if (ie._BitStringArray_t_oe != null)
			{
							formatData.BeginArray("t-oe",text_38);
							foreach (var element in ie._BitStringArray_t_oe)
							{
								aoString_50 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_50);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_39 = new System.Text.StringBuilder();
            if (ie._BitStringArray_fitInterval != null)
            {
                foreach(var p in ie._BitStringArray_fitInterval)
                {
                    buffer_39.Append(string.Format("{0}",p));
                }
            }
            var text_40 = buffer_39.ToString();			
			var aoString_51 = string.Empty;
			if (ie._BitStringArray_fitInterval != null)
			{
							formatData.BeginArray("fitInterval",text_40);
							foreach (var element in ie._BitStringArray_fitInterval)
							{
								aoString_51 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_51);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_41 = new System.Text.StringBuilder();
            if (ie._BitStringArray_aodo != null)
            {
                foreach(var p in ie._BitStringArray_aodo)
                {
                    buffer_41.Append(string.Format("{0}",p));
                }
            }
            var text_42 = buffer_41.ToString();			
			var aoString_52 = string.Empty;
			if (ie._BitStringArray_aodo != null)
			{
							formatData.BeginArray("aodo",text_42);
							foreach (var element in ie._BitStringArray_aodo)
							{
								aoString_52 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_52);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_43 = new System.Text.StringBuilder();
            if (ie._BitStringArray_c_ic != null)
            {
                foreach(var p in ie._BitStringArray_c_ic)
                {
                    buffer_43.Append(string.Format("{0}",p));
                }
            }
            var text_44 = buffer_43.ToString();			
			var aoString_53 = string.Empty;
			if (ie._BitStringArray_c_ic != null)
			{
							formatData.BeginArray("c-ic",text_44);
							foreach (var element in ie._BitStringArray_c_ic)
							{
								aoString_53 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_53);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_45 = new System.Text.StringBuilder();
            if (ie._BitStringArray_omega0 != null)
            {
                foreach(var p in ie._BitStringArray_omega0)
                {
                    buffer_45.Append(string.Format("{0}",p));
                }
            }
            var text_46 = buffer_45.ToString();			
			var aoString_54 = string.Empty;
			if (ie._BitStringArray_omega0 != null)
			{
							formatData.BeginArray("omega0",text_46);
							foreach (var element in ie._BitStringArray_omega0)
							{
								aoString_54 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_54);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_47 = new System.Text.StringBuilder();
            if (ie._BitStringArray_c_is != null)
            {
                foreach(var p in ie._BitStringArray_c_is)
                {
                    buffer_47.Append(string.Format("{0}",p));
                }
            }
            var text_48 = buffer_47.ToString();			
			var aoString_55 = string.Empty;
			if (ie._BitStringArray_c_is != null)
			{
							formatData.BeginArray("c-is",text_48);
							foreach (var element in ie._BitStringArray_c_is)
							{
								aoString_55 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_55);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_49 = new System.Text.StringBuilder();
            if (ie._BitStringArray_i0 != null)
            {
                foreach(var p in ie._BitStringArray_i0)
                {
                    buffer_49.Append(string.Format("{0}",p));
                }
            }
            var text_50 = buffer_49.ToString();			
			var aoString_56 = string.Empty;
			if (ie._BitStringArray_i0 != null)
			{
							formatData.BeginArray("i0",text_50);
							foreach (var element in ie._BitStringArray_i0)
							{
								aoString_56 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_56);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_51 = new System.Text.StringBuilder();
            if (ie._BitStringArray_c_rc != null)
            {
                foreach(var p in ie._BitStringArray_c_rc)
                {
                    buffer_51.Append(string.Format("{0}",p));
                }
            }
            var text_52 = buffer_51.ToString();			
			var aoString_57 = string.Empty;
			if (ie._BitStringArray_c_rc != null)
			{
							formatData.BeginArray("c-rc",text_52);
							foreach (var element in ie._BitStringArray_c_rc)
							{
								aoString_57 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_57);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_53 = new System.Text.StringBuilder();
            if (ie._BitStringArray_omega != null)
            {
                foreach(var p in ie._BitStringArray_omega)
                {
                    buffer_53.Append(string.Format("{0}",p));
                }
            }
            var text_54 = buffer_53.ToString();			
			var aoString_58 = string.Empty;
			if (ie._BitStringArray_omega != null)
			{
							formatData.BeginArray("omega",text_54);
							foreach (var element in ie._BitStringArray_omega)
							{
								aoString_58 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_58);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_55 = new System.Text.StringBuilder();
            if (ie._BitStringArray_omegaDot != null)
            {
                foreach(var p in ie._BitStringArray_omegaDot)
                {
                    buffer_55.Append(string.Format("{0}",p));
                }
            }
            var text_56 = buffer_55.ToString();			
			var aoString_59 = string.Empty;
			if (ie._BitStringArray_omegaDot != null)
			{
							formatData.BeginArray("omegaDot",text_56);
							foreach (var element in ie._BitStringArray_omegaDot)
							{
								aoString_59 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_59);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
            var buffer_57 = new System.Text.StringBuilder();
            if (ie._BitStringArray_iDot != null)
            {
                foreach(var p in ie._BitStringArray_iDot)
                {
                    buffer_57.Append(string.Format("{0}",p));
                }
            }
            var text_58 = buffer_57.ToString();			
			var aoString_60 = string.Empty;
			if (ie._BitStringArray_iDot != null)
			{
							formatData.BeginArray("iDot",text_58);
							foreach (var element in ie._BitStringArray_iDot)
							{
								aoString_60 = string.Format("{0}",element);			
								formatData.BeginArrayItem(aoString_60);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

			}			
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEphemerisParameter ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEphemerisParameter ie)
        {
            return "EphemerisParameter";
        }
    }
}
