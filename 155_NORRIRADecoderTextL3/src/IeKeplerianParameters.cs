using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// EMPSL IE class extensions for IeKeplerianParameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeKeplerianParameters
    {
        /// <summary>
        /// EMPSL FormatIE method extension for IeKeplerianParameters
        /// </summary>
        /// <param name="ie">IE to format</param>
        /// <param name="formatData">FormatData object to format IE</param>
        /// <param name="context">Context of the StreamContext</param>
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeKeplerianParameters ie, FormatData formatData, TextDecoderContext context )
        {
            string messageString4 = string.Empty;
            if( ie._BitStringArray_toe_nav != null )
            {
                foreach( byte octetIndex4 in ie._BitStringArray_toe_nav )
                {
                    messageString4 += string.Format("{0}", octetIndex4);
                }
            }
            string messageString4Temp1 = string.Empty;
            if( ie._BitStringArray_toe_nav != null )
            {
                formatData.BeginArray("toe-nav", messageString4);
                foreach( byte octetIndex4 in ie._BitStringArray_toe_nav )
                {
                    messageString4Temp1 = string.Format("{0}", octetIndex4);
                    formatData.BeginArrayItem( messageString4Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString5 = string.Empty;
            if( ie._BitStringArray_ganss_omega_nav != null )
            {
                foreach( byte octetIndex5 in ie._BitStringArray_ganss_omega_nav )
                {
                    messageString5 += string.Format("{0}", octetIndex5);
                }
            }
            string messageString5Temp1 = string.Empty;
            if( ie._BitStringArray_ganss_omega_nav != null )
            {
                formatData.BeginArray("ganss-omega-nav", messageString5);
                foreach( byte octetIndex5 in ie._BitStringArray_ganss_omega_nav )
                {
                    messageString5Temp1 = string.Format("{0}", octetIndex5);
                    formatData.BeginArrayItem( messageString5Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString6 = string.Empty;
            if( ie._BitStringArray_delta_n_nav != null )
            {
                foreach( byte octetIndex6 in ie._BitStringArray_delta_n_nav )
                {
                    messageString6 += string.Format("{0}", octetIndex6);
                }
            }
            string messageString6Temp1 = string.Empty;
            if( ie._BitStringArray_delta_n_nav != null )
            {
                formatData.BeginArray("delta-n-nav", messageString6);
                foreach( byte octetIndex6 in ie._BitStringArray_delta_n_nav )
                {
                    messageString6Temp1 = string.Format("{0}", octetIndex6);
                    formatData.BeginArrayItem( messageString6Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString7 = string.Empty;
            if( ie._BitStringArray_m_zero_nav != null )
            {
                foreach( byte octetIndex7 in ie._BitStringArray_m_zero_nav )
                {
                    messageString7 += string.Format("{0}", octetIndex7);
                }
            }
            string messageString7Temp1 = string.Empty;
            if( ie._BitStringArray_m_zero_nav != null )
            {
                formatData.BeginArray("m-zero-nav", messageString7);
                foreach( byte octetIndex7 in ie._BitStringArray_m_zero_nav )
                {
                    messageString7Temp1 = string.Format("{0}", octetIndex7);
                    formatData.BeginArrayItem( messageString7Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString8 = string.Empty;
            if( ie._BitStringArray_omegadot_nav != null )
            {
                foreach( byte octetIndex8 in ie._BitStringArray_omegadot_nav )
                {
                    messageString8 += string.Format("{0}", octetIndex8);
                }
            }
            string messageString8Temp1 = string.Empty;
            if( ie._BitStringArray_omegadot_nav != null )
            {
                formatData.BeginArray("omegadot-nav", messageString8);
                foreach( byte octetIndex8 in ie._BitStringArray_omegadot_nav )
                {
                    messageString8Temp1 = string.Format("{0}", octetIndex8);
                    formatData.BeginArrayItem( messageString8Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString9 = string.Empty;
            if( ie._BitStringArray_ganss_e_nav != null )
            {
                foreach( byte octetIndex9 in ie._BitStringArray_ganss_e_nav )
                {
                    messageString9 += string.Format("{0}", octetIndex9);
                }
            }
            string messageString9Temp1 = string.Empty;
            if( ie._BitStringArray_ganss_e_nav != null )
            {
                formatData.BeginArray("ganss-e-nav", messageString9);
                foreach( byte octetIndex9 in ie._BitStringArray_ganss_e_nav )
                {
                    messageString9Temp1 = string.Format("{0}", octetIndex9);
                    formatData.BeginArrayItem( messageString9Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString10 = string.Empty;
            if( ie._BitStringArray_idot_nav != null )
            {
                foreach( byte octetIndex10 in ie._BitStringArray_idot_nav )
                {
                    messageString10 += string.Format("{0}", octetIndex10);
                }
            }
            string messageString10Temp1 = string.Empty;
            if( ie._BitStringArray_idot_nav != null )
            {
                formatData.BeginArray("idot-nav", messageString10);
                foreach( byte octetIndex10 in ie._BitStringArray_idot_nav )
                {
                    messageString10Temp1 = string.Format("{0}", octetIndex10);
                    formatData.BeginArrayItem( messageString10Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString11 = string.Empty;
            if( ie._BitStringArray_a_sqrt_nav != null )
            {
                foreach( byte octetIndex11 in ie._BitStringArray_a_sqrt_nav )
                {
                    messageString11 += string.Format("{0}", octetIndex11);
                }
            }
            string messageString11Temp1 = string.Empty;
            if( ie._BitStringArray_a_sqrt_nav != null )
            {
                formatData.BeginArray("a-sqrt-nav", messageString11);
                foreach( byte octetIndex11 in ie._BitStringArray_a_sqrt_nav )
                {
                    messageString11Temp1 = string.Format("{0}", octetIndex11);
                    formatData.BeginArrayItem( messageString11Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString12 = string.Empty;
            if( ie._BitStringArray_i_zero_nav != null )
            {
                foreach( byte octetIndex12 in ie._BitStringArray_i_zero_nav )
                {
                    messageString12 += string.Format("{0}", octetIndex12);
                }
            }
            string messageString12Temp1 = string.Empty;
            if( ie._BitStringArray_i_zero_nav != null )
            {
                formatData.BeginArray("i-zero-nav", messageString12);
                foreach( byte octetIndex12 in ie._BitStringArray_i_zero_nav )
                {
                    messageString12Temp1 = string.Format("{0}", octetIndex12);
                    formatData.BeginArrayItem( messageString12Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString13 = string.Empty;
            if( ie._BitStringArray_omega_zero_nav != null )
            {
                foreach( byte octetIndex13 in ie._BitStringArray_omega_zero_nav )
                {
                    messageString13 += string.Format("{0}", octetIndex13);
                }
            }
            string messageString13Temp1 = string.Empty;
            if( ie._BitStringArray_omega_zero_nav != null )
            {
                formatData.BeginArray("omega-zero-nav", messageString13);
                foreach( byte octetIndex13 in ie._BitStringArray_omega_zero_nav )
                {
                    messageString13Temp1 = string.Format("{0}", octetIndex13);
                    formatData.BeginArrayItem( messageString13Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString14 = string.Empty;
            if( ie._BitStringArray_c_rs_nav != null )
            {
                foreach( byte octetIndex14 in ie._BitStringArray_c_rs_nav )
                {
                    messageString14 += string.Format("{0}", octetIndex14);
                }
            }
            string messageString14Temp1 = string.Empty;
            if( ie._BitStringArray_c_rs_nav != null )
            {
                formatData.BeginArray("c-rs-nav", messageString14);
                foreach( byte octetIndex14 in ie._BitStringArray_c_rs_nav )
                {
                    messageString14Temp1 = string.Format("{0}", octetIndex14);
                    formatData.BeginArrayItem( messageString14Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString15 = string.Empty;
            if( ie._BitStringArray_c_is_nav != null )
            {
                foreach( byte octetIndex15 in ie._BitStringArray_c_is_nav )
                {
                    messageString15 += string.Format("{0}", octetIndex15);
                }
            }
            string messageString15Temp1 = string.Empty;
            if( ie._BitStringArray_c_is_nav != null )
            {
                formatData.BeginArray("c-is-nav", messageString15);
                foreach( byte octetIndex15 in ie._BitStringArray_c_is_nav )
                {
                    messageString15Temp1 = string.Format("{0}", octetIndex15);
                    formatData.BeginArrayItem( messageString15Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString16 = string.Empty;
            if( ie._BitStringArray_c_us_nav != null )
            {
                foreach( byte octetIndex16 in ie._BitStringArray_c_us_nav )
                {
                    messageString16 += string.Format("{0}", octetIndex16);
                }
            }
            string messageString16Temp1 = string.Empty;
            if( ie._BitStringArray_c_us_nav != null )
            {
                formatData.BeginArray("c-us-nav", messageString16);
                foreach( byte octetIndex16 in ie._BitStringArray_c_us_nav )
                {
                    messageString16Temp1 = string.Format("{0}", octetIndex16);
                    formatData.BeginArrayItem( messageString16Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString17 = string.Empty;
            if( ie._BitStringArray_c_rc_nav != null )
            {
                foreach( byte octetIndex17 in ie._BitStringArray_c_rc_nav )
                {
                    messageString17 += string.Format("{0}", octetIndex17);
                }
            }
            string messageString17Temp1 = string.Empty;
            if( ie._BitStringArray_c_rc_nav != null )
            {
                formatData.BeginArray("c-rc-nav", messageString17);
                foreach( byte octetIndex17 in ie._BitStringArray_c_rc_nav )
                {
                    messageString17Temp1 = string.Format("{0}", octetIndex17);
                    formatData.BeginArrayItem( messageString17Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString18 = string.Empty;
            if( ie._BitStringArray_c_ic_nav != null )
            {
                foreach( byte octetIndex18 in ie._BitStringArray_c_ic_nav )
                {
                    messageString18 += string.Format("{0}", octetIndex18);
                }
            }
            string messageString18Temp1 = string.Empty;
            if( ie._BitStringArray_c_ic_nav != null )
            {
                formatData.BeginArray("c-ic-nav", messageString18);
                foreach( byte octetIndex18 in ie._BitStringArray_c_ic_nav )
                {
                    messageString18Temp1 = string.Format("{0}", octetIndex18);
                    formatData.BeginArrayItem( messageString18Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString19 = string.Empty;
            if( ie._BitStringArray_c_uc_nav != null )
            {
                foreach( byte octetIndex19 in ie._BitStringArray_c_uc_nav )
                {
                    messageString19 += string.Format("{0}", octetIndex19);
                }
            }
            string messageString19Temp1 = string.Empty;
            if( ie._BitStringArray_c_uc_nav != null )
            {
                formatData.BeginArray("c-uc-nav", messageString19);
                foreach( byte octetIndex19 in ie._BitStringArray_c_uc_nav )
                {
                    messageString19Temp1 = string.Format("{0}", octetIndex19);
                    formatData.BeginArrayItem( messageString19Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// EMPSL GetValueText method extension for IeKeplerianParameters
        /// </summary>
        /// <param name="ie">IE to get text of</param>
        /// <returns>Text corresponding to IE</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeKeplerianParameters ie )
        {
            // Handling of sequence/set/choice IE's not supported!

            return string.Empty;
        }

        /// <summary>
        /// EMPSL GetName method extension for IeKeplerianParameters
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>Name corresponding to IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeKeplerianParameters ie)
        {
            return "KeplerianParameters";
        }
    } // end class
} // end namespace
