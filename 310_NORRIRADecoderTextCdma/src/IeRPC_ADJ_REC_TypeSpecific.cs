using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRPC_ADJ_REC_TypeSpecific
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeRPC_ADJ_REC_TypeSpecific ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RPC_ADJ_REC_TYPE", string.Format("0x{0:X} ({1})", ie.RPC_ADJ_REC_TYPE, Tables.RPC_ADJ_REC_TYPETable.Lookup(ie.RPC_ADJ_REC_TYPE)));
            formatData.AddField("RPC_ADJ_REC_LEN", ie.RPC_ADJ_REC_LEN);

            if (ie.OptionalRPC_ADJ_REC_TYPE_0000 != null)
            {
                formatData.AddField("FCH_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0000.FCH_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_FCH_INCL != null)
                {
                    formatData.AddField("FCH_CHAN_ADJ_GAIN", string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_FCH_INCL.FCH_CHAN_ADJ_GAIN, (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_FCH_INCL.FCH_CHAN_ADJ_GAIN / 8f)));
                }

                formatData.AddField("DCCH_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0000.DCCH_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_DCCH_INCL != null)
                {
                    formatData.AddField("DCCH_CHAN_ADJ_GAIN", string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_DCCH_INCL.DCCH_CHAN_ADJ_GAIN, (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_DCCH_INCL.DCCH_CHAN_ADJ_GAIN / 8f)));
                }

                formatData.AddField("SCH0_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0000.SCH0_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_SCH0_INCL != null)
                {
                    formatData.AddField("SCH0_CHAN_ADJ_GAIN", string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_SCH0_INCL.SCH0_CHAN_ADJ_GAIN, (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_SCH0_INCL.SCH0_CHAN_ADJ_GAIN / 8f)));
                }

                formatData.AddField("SCH1_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0000.SCH1_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_SCH1_INCL != null)
                {
                    formatData.AddField("SCH1_CHAN_ADJ_GAIN", string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_SCH1_INCL.SCH1_CHAN_ADJ_GAIN, (ie.OptionalRPC_ADJ_REC_TYPE_0000.OptionalINCL_SCH1_INCL.SCH1_CHAN_ADJ_GAIN / 8f)));
                }
            }

            if (ie.OptionalRPC_ADJ_REC_TYPE_0001 != null)
            {
                formatData.AddField("RL_ATT_ADJ_GAIN_TYPE", ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE);
                formatData.AddField("RC3_RC5_20MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0001.RC3_RC5_20MS_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL != null)
                {
                    var tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_1500, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_1500);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_1500, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_1500 / 8f));
                    }

                    formatData.AddField(@"RC3_RC5_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_2700, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_2700);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_2700, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_2700 / 8f));
                    }

                    formatData.AddField(@"RC3_RC5_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_4800, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_4800);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_4800, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_4800 / 8f));
                    }

                    formatData.AddField(@"RC3_RC5_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_9600, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_9600);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_9600, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_20MS_INCL.RL_ATT_ADJ_GAIN_9600 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_9600", tempString);
                }

                formatData.AddField("RC4_RC6_20MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0001.RC4_RC6_20MS_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL != null)
                {
                    var tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_1800, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_1800);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_1800, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_1800 / 8f));
                    }

                    formatData.AddField(@"RC4_RC6_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_3600, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_3600);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_3600, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_3600 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_3600", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_7200, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_7200);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_7200, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_7200 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_7200", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_14400, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_14400);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_14400, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_20MS_INCL.RL_ATT_ADJ_GAIN_14400 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_14400", tempString);
                }

                formatData.AddField("5MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0001._5MS_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_5MS_INCL != null)
                {
                    var tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_5MS_INCL.RL_ATT_ADJ_GAIN_9600_5MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_5MS_INCL.RL_ATT_ADJ_GAIN_9600_5MS);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_5MS_INCL.RL_ATT_ADJ_GAIN_9600_5MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalINCL_5MS_INCL.RL_ATT_ADJ_GAIN_9600_5MS / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_9600_5MS", tempString);
                }

                if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001 != null)
                {
                    formatData.AddField("RC3_RC5_40MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.RC3_RC5_40MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_1350_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_1350_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_1350_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_1350_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_1350_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_2400_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_2400_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_2400_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_2400_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_2400_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_4800_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_4800_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_4800_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_4800_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_4800_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_9600_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_9600_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_9600_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_40MS_INCL.RL_ATT_ADJ_GAIN_9600_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_9600_40MS", tempString);
                    }

                    formatData.AddField("RC4_RC6_40MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.RC4_RC6_40MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_1800_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_1800_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_1800_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_1800_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_1800_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_3600_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_3600_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_3600_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_3600_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_3600_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_7200_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_7200_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_7200_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_7200_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_7200_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_14400_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_14400_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_14400_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_40MS_INCL.RL_ATT_ADJ_GAIN_14400_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_14400_40MS", tempString);
                    }

                    formatData.AddField("RC3_RC5_80MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.RC3_RC5_80MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_1200_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_1200_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_1200_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_1200_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_1200_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_2400_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_2400_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_2400_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_2400_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_2400_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_4800_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_4800_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_4800_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_4800_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_4800_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_9600_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_9600_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_9600_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC3_RC5_80MS_INCL.RL_ATT_ADJ_GAIN_9600_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_9600_80MS", tempString);
                    }

                    formatData.AddField("RC4_RC6_80MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.RC4_RC6_80MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_1800_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_1800_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_1800_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_1800_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_1800_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_3600_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_3600_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_3600_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_3600_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_3600_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_7200_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_7200_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_7200_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_7200_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_7200_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0001.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_14400_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_14400_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_14400_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0001.OptionalRevA_RPC_ADJ_REC_TYPE_0001.OptionalINCL_RC4_RC6_80MS_INCL.RL_ATT_ADJ_GAIN_14400_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_14400_80MS", tempString);
                    }
                }
            }

            if (ie.OptionalRPC_ADJ_REC_TYPE_0010 != null)
            {
                formatData.AddField("CODE_TYPE", ie.OptionalRPC_ADJ_REC_TYPE_0010.CODE_TYPE);
                formatData.AddField("RL_ATT_ADJ_GAIN_TYPE", ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE);
                formatData.AddField("RC3_RC5_20MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0010.RC3_RC5_20MS_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2 != null)
                {
                    var tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_19200, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_19200);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_19200, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_19200 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_19200", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_38400, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_38400);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_38400, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_38400 / 8f));
                    }

                    formatData.AddField(@"RC3_RC5_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_76800, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_76800);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_76800, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_76800 / 8f));
                    }

                    formatData.AddField(@"RC3_RC5_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_153600, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_153600);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_153600, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_153600 / 8f));
                    }

                    formatData.AddField(@"RC3_RC5_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_307200, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_307200);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_307200, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_307200 / 8f));
                    }

                    formatData.AddField(@"RC3_RC5_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_614400, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_614400);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_614400, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_20MS_INCL_2.RL_ATT_ADJ_GAIN_614400 / 8f));
                    }

                    formatData.AddField(@"RC4_RC6_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);
                }

                formatData.AddField("RC4_RC6_20MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0010.RC4_RC6_20MS_INCL);

                if (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2 != null)
                {
                    var tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_28800, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_28800);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_28800, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_28800 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_28800", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_57600, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_57600);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_57600, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_57600 / 8f));
                    }

                    formatData.AddField(@"RC4_RC6_20MS_INCL\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_115200, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_115200);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_115200, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_115200 / 8f));
                    }

                    formatData.AddField(@"OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2\RL_ATT_ADJ_GAIN", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_230400, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_230400);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_230400, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_230400 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_230400", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_460800, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_460800);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_460800, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_460800 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_460800", tempString);

                    tempString = string.Empty;

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                    {
                        tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_1036800, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_1036800);
                    }
                    else
                    {
                        tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_1036800, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_20MS_INCL_2.RL_ATT_ADJ_GAIN_1036800 / 8f));
                    }

                    formatData.AddField("RL_ATT_ADJ_GAIN_1036800", tempString);
                }

                if (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010 != null)
                {
                    formatData.AddField("RC3_RC5_40MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.RC3_RC5_40MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2 != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_19200_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_19200_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_19200_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_19200_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2\RL_ATT_ADJ_GAIN_19200_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_38400_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_38400_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_38400_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_38400_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2\RL_ATT_ADJ_GAIN_38400_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_76800_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_76800_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_76800_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_76800_40MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_76800_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_153600_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_153600_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_153600_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_153600_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2\RL_ATT_ADJ_GAIN_153600_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_307200_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_307200_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_307200_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2.RL_ATT_ADJ_GAIN_307200_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_40MS_INCL_2\RL_ATT_ADJ_GAIN_307200_40MS", tempString);
                    }

                    formatData.AddField("RC4_RC6_40MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.RC4_RC6_40MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2 != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_28800_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_28800_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_28800_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_28800_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2\RL_ATT_ADJ_GAIN_28800_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_57600_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_57600_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_57600_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_57600_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2\RL_ATT_ADJ_GAIN_57600_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_115200_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_115200_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_115200_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_115200_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2\RL_ATT_ADJ_GAIN_115200_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_230400_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_230400_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_230400_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_230400_40MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2\RL_ATT_ADJ_GAIN_230400_40MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_518400_40MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_518400_40MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_518400_40MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_40MS_INCL_2.RL_ATT_ADJ_GAIN_518400_40MS / 8f));
                        }

                        formatData.AddField(@"RC4_RC6_40MS_INCL\RL_ATT_ADJ_GAIN_28800_80MS", tempString);
                    }

                    formatData.AddField("RC3_RC5_80MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.RC3_RC5_80MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2 != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_19200_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_19200_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_19200_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_19200_80MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2\RL_ATT_ADJ_GAIN_19200_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_38400_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_38400_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_38400_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_38400_80MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2\RL_ATT_ADJ_GAIN_38400_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_76800_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_76800_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_76800_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_76800_80MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2\RL_ATT_ADJ_GAIN_76800_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_153600_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_153600_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_153600_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2.RL_ATT_ADJ_GAIN_153600_80MS / 8f));
                        }

                        formatData.AddField(@"OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC3_RC5_80MS_INCL_2\RL_ATT_ADJ_GAIN_153600_80MS", tempString);
                    }

                    formatData.AddField("RC4_RC6_80MS_INCL", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.RC4_RC6_80MS_INCL);

                    if (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2 != null)
                    {
                        var tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_28800_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_28800_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_28800_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_28800_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_28800_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_57600_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_57600_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_57600_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_57600_80MS / 8f));
                        }

                        formatData.AddField(@"RC4_RC6_80MS_INCL_2\RL_ATT_ADJ_GAIN_57600_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_115200_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_115200_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_115200_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_115200_80MS / 8f));
                        }

                        formatData.AddField("RL_ATT_ADJ_GAIN_115200_80MS", tempString);

                        tempString = string.Empty;

                        if (ie.OptionalRPC_ADJ_REC_TYPE_0010.RL_ATT_ADJ_GAIN_TYPE == 0)
                        {
                            tempString = string.Format("{0:0.00}dB (10.*log10({0:0.}))", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_259200_80MS, ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_259200_80MS);
                        }
                        else
                        {
                            tempString = string.Format("{0:0.00}dB ({1:0.}dBQ3)", ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_259200_80MS, (ie.OptionalRPC_ADJ_REC_TYPE_0010.OptionalRevA_RPC_ADJ_REC_TYPE_0010.OptionalINCL_RC4_RC6_80MS_INCL_2.RL_ATT_ADJ_GAIN_259200_80MS / 8f));
                        }

                        formatData.AddField(@"RC4_RC6_80MS_INCL\RL_ATT_ADJ_GAIN_259200_80MS", tempString);
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeRPC_ADJ_REC_TypeSpecific ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeRPC_ADJ_REC_TypeSpecific ie)
        {
            return "IeRPC_ADJ_REC_TypeSpecific";
        }
    }
}
