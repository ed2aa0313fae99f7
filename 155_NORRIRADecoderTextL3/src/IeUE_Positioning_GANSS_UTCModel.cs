using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'UE_Positioning_GANSS_UTCModel'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_UTCModel
    {

        public static void FormatIE(this Messages.L3.IeUE_Positioning_GANSS_UTCModel ie, FormatData formatData, TextDecoderContext context)
        {
            System.Text.StringBuilder BitStringArray_a_one_utc_str = new System.Text.StringBuilder();
            if (ie._BitStringArray_a_one_utc != null)
            {
                foreach (byte item_loc in ie._BitStringArray_a_one_utc)
                {
                    BitStringArray_a_one_utc_str.Append(String.Format("{0}", item_loc));
                }
            }

            var BitStringArray_a_one_utc_loc = BitStringArray_a_one_utc_str.ToString();

            {
                String item_str_loc = String.Empty;
                if (ie._BitStringArray_a_one_utc != null)
                {
                    formatData.BeginArray("a-one-utc", BitStringArray_a_one_utc_loc);
                    foreach (byte item_loc in ie._BitStringArray_a_one_utc)
                    {
                        item_str_loc = String.Format("{0}", item_loc);

                        formatData.BeginArrayItem(item_str_loc);

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }


            }

            {
                System.Text.StringBuilder BitStringArray_a_zero_utc_str = new System.Text.StringBuilder();
                if (ie._BitStringArray_a_zero_utc != null)
                {
                    foreach (byte item_loc in ie._BitStringArray_a_zero_utc)
                    {
                        BitStringArray_a_zero_utc_str.Append(String.Format("{0}", item_loc));
                    }
                }

                var BitStringArray_a_zero_utc_loc = BitStringArray_a_zero_utc_str.ToString();

                {
                    String item_str_loc = String.Empty;
                    if (ie._BitStringArray_a_zero_utc != null)
                    {
                        formatData.BeginArray("a-zero-utc", BitStringArray_a_zero_utc_loc);
                        foreach (byte item_loc in ie._BitStringArray_a_zero_utc)
                        {
                            item_str_loc = String.Format("{0}", item_loc);

                            formatData.BeginArrayItem(item_str_loc);

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }


                }



                {
                    System.Text.StringBuilder BitStringArray_t_ot_utc_str = new System.Text.StringBuilder();
                    if (ie._BitStringArray_t_ot_utc != null)
                    {
                        foreach (byte item_loc in ie._BitStringArray_t_ot_utc)
                        {
                            BitStringArray_t_ot_utc_str.Append(String.Format("{0}", item_loc));
                        }
                    }

                    var BitStringArray_t_ot_utc_loc = BitStringArray_t_ot_utc_str.ToString();

                    {
                        String item_str_loc = String.Empty;
                        if (ie._BitStringArray_t_ot_utc != null)
                        {
                            formatData.BeginArray("t-ot-utc", BitStringArray_t_ot_utc_loc);
                            foreach (byte item_loc in ie._BitStringArray_t_ot_utc)
                            {
                                item_str_loc = String.Format("{0}", item_loc);

                                formatData.BeginArrayItem(item_str_loc);

                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }


                    }



                    {
                        System.Text.StringBuilder BitStringArray_delta_t_ls_utc_str = new System.Text.StringBuilder();
                        if (ie._BitStringArray_delta_t_ls_utc != null)
                        {
                            foreach (byte item_loc in ie._BitStringArray_delta_t_ls_utc)
                            {
                                BitStringArray_delta_t_ls_utc_str.Append(String.Format("{0}", item_loc));
                            }
                        }

                        var BitStringArray_delta_t_ls_utc_loc = BitStringArray_delta_t_ls_utc_str.ToString();

                        {
                            String item_str_loc = String.Empty;
                            if (ie._BitStringArray_delta_t_ls_utc != null)
                            {
                                formatData.BeginArray("delta-t-ls-utc", BitStringArray_delta_t_ls_utc_loc);
                                foreach (byte item_loc in ie._BitStringArray_delta_t_ls_utc)
                                {
                                    item_str_loc = String.Format("{0}", item_loc);

                                    formatData.BeginArrayItem(item_str_loc);

                                    formatData.EndArrayItem();
                                }

                                formatData.EndArray();
                            }


                        }



                        {
                            System.Text.StringBuilder BitStringArray_w_n_t_utc_str = new System.Text.StringBuilder();
                            if (ie._BitStringArray_w_n_t_utc != null)
                            {
                                foreach (byte item_loc in ie._BitStringArray_w_n_t_utc)
                                {
                                    BitStringArray_w_n_t_utc_str.Append(String.Format("{0}", item_loc));
                                }
                            }

                            var BitStringArray_w_n_t_utc_loc = BitStringArray_w_n_t_utc_str.ToString();

                            {
                                String item_str_loc = String.Empty;
                                if (ie._BitStringArray_w_n_t_utc != null)
                                {
                                    formatData.BeginArray("w-n-t-utc", BitStringArray_w_n_t_utc_loc);
                                    foreach (byte item_loc in ie._BitStringArray_w_n_t_utc)
                                    {
                                        item_str_loc = String.Format("{0}", item_loc);

                                        formatData.BeginArrayItem(item_str_loc);

                                        formatData.EndArrayItem();
                                    }

                                    formatData.EndArray();
                                }


                            }



                            {
                                System.Text.StringBuilder BitStringArray_w_n_lsf_utc_str = new System.Text.StringBuilder();
                                if (ie._BitStringArray_w_n_lsf_utc != null)
                                {
                                    foreach (byte item_loc in ie._BitStringArray_w_n_lsf_utc)
                                    {
                                        BitStringArray_w_n_lsf_utc_str.Append(String.Format("{0}", item_loc));
                                    }
                                }

                                var BitStringArray_w_n_lsf_utc_loc = BitStringArray_w_n_lsf_utc_str.ToString();

                                {
                                    String item_str_loc = String.Empty;
                                    if (ie._BitStringArray_w_n_lsf_utc != null)
                                    {
                                        formatData.BeginArray("w-n-lsf-utc", BitStringArray_w_n_lsf_utc_loc);
                                        foreach (byte item_loc in ie._BitStringArray_w_n_lsf_utc)
                                        {
                                            item_str_loc = String.Format("{0}", item_loc);

                                            formatData.BeginArrayItem(item_str_loc);

                                            formatData.EndArrayItem();
                                        }

                                        formatData.EndArray();
                                    }


                                }



                                {
                                    System.Text.StringBuilder BitStringArray_dn_utc_str = new System.Text.StringBuilder();
                                    if (ie._BitStringArray_dn_utc != null)
                                    {
                                        foreach (byte item_loc in ie._BitStringArray_dn_utc)
                                        {
                                            BitStringArray_dn_utc_str.Append(String.Format("{0}", item_loc));
                                        }
                                    }

                                    var BitStringArray_dn_utc_loc = BitStringArray_dn_utc_str.ToString();

                                    {
                                        String item_str_loc = String.Empty;
                                        if (ie._BitStringArray_dn_utc != null)
                                        {
                                            formatData.BeginArray("dn-utc", BitStringArray_dn_utc_loc);
                                            foreach (byte item_loc in ie._BitStringArray_dn_utc)
                                            {
                                                item_str_loc = String.Format("{0}", item_loc);

                                                formatData.BeginArrayItem(item_str_loc);

                                                formatData.EndArrayItem();
                                            }

                                            formatData.EndArray();
                                        }


                                    }



                                    {
                                        System.Text.StringBuilder BitStringArray_delta_t_lsf_utc_str = new System.Text.StringBuilder();
                                        if (ie._BitStringArray_delta_t_lsf_utc != null)
                                        {
                                            foreach (byte item_loc in ie._BitStringArray_delta_t_lsf_utc)
                                            {
                                                BitStringArray_delta_t_lsf_utc_str.Append(String.Format("{0}", item_loc));
                                            }
                                        }

                                        var BitStringArray_delta_t_lsf_utc_loc = BitStringArray_delta_t_lsf_utc_str.ToString();

                                        {
                                            String item_str_loc = String.Empty;
                                            if (ie._BitStringArray_delta_t_lsf_utc != null)
                                            {
                                                formatData.BeginArray("delta-t-lsf-utc", BitStringArray_delta_t_lsf_utc_loc);
                                                foreach (byte item_loc in ie._BitStringArray_delta_t_lsf_utc)
                                                {
                                                    item_str_loc = String.Format("{0}", item_loc);

                                                    formatData.BeginArrayItem(item_str_loc);

                                                    formatData.EndArrayItem();
                                                }

                                                formatData.EndArray();
                                            }


                                        }


                                    }



                                }



                            }



                        }



                    }



                }



            }


        }

        public static string GetValueText(this Messages.L3.IeUE_Positioning_GANSS_UTCModel ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeUE_Positioning_GANSS_UTCModel ie)
        {
            return "UE_Positioning_GANSS_UTCModel";
        }

    }
}
