namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Formatting for message-class: IePUCCH_ConfigDedicated_v1020
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUCCH_ConfigDedicated_v1020
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigDedicated_v1020 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalpucch_Format_r10 != null)
            {
                string pucch_Format_r10FieldText = System.String.Empty;
                switch (ie.Optionalpucch_Format_r10._choice_2)
                {
                    case 0:
                        pucch_Format_r10FieldText = "channelSelection-r10";
                        break;

                    case 1:
                        pucch_Format_r10FieldText = "format3-r10";
                        break;

                    default:
                        pucch_Format_r10FieldText = "Unknown Value";
                        break;
                }
                formatData.AddField("pucch_Format_r10", pucch_Format_r10FieldText, new object[] { });
                if (ie.Optionalpucch_Format_r10.Optionalformat3_r10 != null)
                {
                    if (ie.Optionalpucch_Format_r10.Optionalformat3_r10.Optionaln3PUCCH_AN_List_r10 != null && ie.Optionalpucch_Format_r10.Optionalformat3_r10.Optionaln3PUCCH_AN_List_r10._sequence_1 != null)
                    {
                        formatData.BeginArray("n3PUCCH_AN_List_r10", String.Empty);
                        foreach (UInt16 _sequence_1 in ie.Optionalpucch_Format_r10.Optionalformat3_r10.Optionaln3PUCCH_AN_List_r10._sequence_1)
                        {
#pragma warning disable 0219
                            UInt16 _sequence_1FieldValue = _sequence_1;
#pragma warning restore 0219
                            String _sequence_1FieldText = String.Format("{0}", _sequence_1FieldValue);
                            formatData.BeginArrayItem(_sequence_1FieldText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    if (ie.Optionalpucch_Format_r10.Optionalformat3_r10.OptionaltwoAntennaPortActivatedPUCCH_Format3_r10 != null)
                    {
                        String twoAntennaPortActivatedPUCCH_Format3_r10FieldText = System.String.Empty;
                        switch (ie.Optionalpucch_Format_r10.Optionalformat3_r10.OptionaltwoAntennaPortActivatedPUCCH_Format3_r10._choice_4)
                        {
                            case 0:
                                twoAntennaPortActivatedPUCCH_Format3_r10FieldText = "release";
                                break;

                            case 1:
                                twoAntennaPortActivatedPUCCH_Format3_r10FieldText = "setup";
                                break;

                            default:
                                twoAntennaPortActivatedPUCCH_Format3_r10FieldText = "Unknown Value";
                                break;
                        }
                        formatData.AddField("twoAntennaPortActivatedPUCCH_Format3_r10", twoAntennaPortActivatedPUCCH_Format3_r10FieldText, new object[] { });
                        if (ie.Optionalpucch_Format_r10.Optionalformat3_r10.OptionaltwoAntennaPortActivatedPUCCH_Format3_r10.Optionalsetup != null)
                        {
                            if (ie.Optionalpucch_Format_r10.Optionalformat3_r10.OptionaltwoAntennaPortActivatedPUCCH_Format3_r10.Optionalsetup._sequence_2 != null)
                            {
                                formatData.BeginArray("n3PUCCH_AN_ListP1_r10", String.Empty);
                                foreach (UInt16 _sequence_2 in ie.Optionalpucch_Format_r10.Optionalformat3_r10.OptionaltwoAntennaPortActivatedPUCCH_Format3_r10.Optionalsetup._sequence_2)
                                {
                                    UInt16 _sequence_2FieldValue = _sequence_2;
                                    String _sequence_2FieldText = String.Format("{0}", _sequence_2FieldValue);
                                    formatData.BeginArrayItem(_sequence_2FieldText);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                    }
                }
                if (ie.Optionalpucch_Format_r10.OptionalchannelSelection_r10 != null && ie.Optionalpucch_Format_r10.OptionalchannelSelection_r10.Optionaln1PUCCH_AN_CS_r10 != null)
                {
                    string channelSelection_r10FieldText = System.String.Empty;
                    switch (ie.Optionalpucch_Format_r10.OptionalchannelSelection_r10.Optionaln1PUCCH_AN_CS_r10._choice_6)
                    {
                        case 0:
                            channelSelection_r10FieldText = "release";
                            break;

                        case 1:
                            channelSelection_r10FieldText = "setup";
                            break;

                        default:
                            channelSelection_r10FieldText = "Unknown Value";
                            break;
                    }
                    formatData.AddField("channelSelection_r10", channelSelection_r10FieldText, new object[] { });
                    if (ie.Optionalpucch_Format_r10.OptionalchannelSelection_r10.Optionaln1PUCCH_AN_CS_r10.Optionalsetup_1 != null && ie.Optionalpucch_Format_r10.OptionalchannelSelection_r10.Optionaln1PUCCH_AN_CS_r10.Optionalsetup_1._sequence_3 != null)
                    {
                        formatData.BeginArray("n1PUCCH_AN_CS_r10", String.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3Eps.IeN1PUCCH_AN_CS_r10 n1PUCCH_AN_CS_r10 in ie.Optionalpucch_Format_r10.OptionalchannelSelection_r10.Optionaln1PUCCH_AN_CS_r10.Optionalsetup_1._sequence_3)
                        {
                            String _sequenceFieldText = String.Empty;
                            formatData.BeginArrayItem(_sequenceFieldText);
                            IeN1PUCCH_AN_CS_r10.FormatIE(n1PUCCH_AN_CS_r10, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if (ie.OptionaltwoAntennaPortActivatedPUCCH_Format1a1b_r10 != null)
            {
                formatData.BeginIE("twoAntennaPortActivatedPUCCH_Format1a1b_r10", IeDummyIE.GetValueText(ie.OptionaltwoAntennaPortActivatedPUCCH_Format1a1b_r10));
                IeDummyIE.FormatIE(ie.OptionaltwoAntennaPortActivatedPUCCH_Format1a1b_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsimultaneousPUCCH_PUSCH_r10 != null)
            {
                formatData.BeginIE("simultaneousPUCCH_PUSCH_r10", IeDummyIE.GetValueText(ie.OptionalsimultaneousPUCCH_PUSCH_r10));
                IeDummyIE.FormatIE(ie.OptionalsimultaneousPUCCH_PUSCH_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaln1PUCCH_AN_RepP1_r10 != null)
            {
                formatData.AddField("n1PUCCH_AN_RepP1_r10", ie.Optionaln1PUCCH_AN_RepP1_r10);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigDedicated_v1020 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigDedicated_v1020 ie)
        {
            return "pucch_ConfigDedicated_v1020";
        }
    }
}
