using System;
using System.Text;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTFCS_ReconfAdd
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd ie, FormatData formatData, TextDecoderContext context)
        {
            string typeAsString = String.Empty;
            if (ie._choice_2 == 0) typeAsString="ctfc2Bit"; else
            if (ie._choice_2 == 1) typeAsString="ctfc4Bit"; else
            if (ie._choice_2 == 2) typeAsString="ctfc6Bit"; else
            if (ie._choice_2 == 3) typeAsString="ctfc8Bit"; else
            if (ie._choice_2 == 4) typeAsString="ctfc12Bit"; else
            if (ie._choice_2 == 5) typeAsString="ctfc16Bit"; else
            if (ie._choice_2 == 6) typeAsString="ctfc24Bit"; else
            typeAsString= "ERROR Unknown choice";

            formatData.AddField("ctfcSize", typeAsString);
            if(ie.Optionalctfc2Bit !=null )
            {
                string _sequence_str_=string.Empty;
                if (ie.Optionalctfc2Bit._sequence_1 != null)
                {
                    formatData.BeginArray("ctfc2Bit", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd.Tagctfc2Bit._sequence_1Element _sequence_ in ie.Optionalctfc2Bit._sequence_1)
                    {
                        formatData.BeginArrayItem(_sequence_str_);
                        formatData.AddField("ctfc2", _sequence_.ctfc2);
                        if (_sequence_.OptionalpowerOffsetInformation !=null )
                        {
                            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(_sequence_.OptionalpowerOffsetInformation));
                            IePowerOffsetInformation.FormatIE(_sequence_.OptionalpowerOffsetInformation, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if(ie.Optionalctfc4Bit !=null )
            {
                string _sequence_str_=string.Empty;
                if (ie.Optionalctfc4Bit._sequence_2 != null)
                {
                    formatData.BeginArray("ctfc4Bit", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd.Tagctfc4Bit._sequence_2Element _sequence_ in ie.Optionalctfc4Bit._sequence_2)
                    {
                        formatData.BeginArrayItem(_sequence_str_);
                        formatData.AddField("ctfc4", _sequence_.ctfc4);
                        if (_sequence_.OptionalpowerOffsetInformation !=null )
                        {
                            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(_sequence_.OptionalpowerOffsetInformation));
                            IePowerOffsetInformation.FormatIE(_sequence_.OptionalpowerOffsetInformation, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if(ie.Optionalctfc6Bit !=null )
            {
                string _sequence_str_=string.Empty;
                if (ie.Optionalctfc6Bit._sequence_3 != null)
                {
                    formatData.BeginArray("ctfc6Bit", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd.Tagctfc6Bit._sequence_3Element _sequence_ in ie.Optionalctfc6Bit._sequence_3)
                    {
                        formatData.BeginArrayItem(_sequence_str_);
                        formatData.AddField("ctfc6", _sequence_.ctfc6);
                        if (_sequence_.OptionalpowerOffsetInformation !=null )
                        {
                            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(_sequence_.OptionalpowerOffsetInformation));
                            IePowerOffsetInformation.FormatIE(_sequence_.OptionalpowerOffsetInformation, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if(ie.Optionalctfc8Bit !=null )
            {
                string _sequence_str_=string.Empty;
                if (ie.Optionalctfc8Bit._sequence_4 != null)
                {
                    formatData.BeginArray("ctfc8Bit", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd.Tagctfc8Bit._sequence_4Element _sequence_ in ie.Optionalctfc8Bit._sequence_4)
                    {
                        formatData.BeginArrayItem(_sequence_str_);
                        formatData.AddField("ctfc8", _sequence_.ctfc8);
                        if (_sequence_.OptionalpowerOffsetInformation !=null )
                        {
                            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(_sequence_.OptionalpowerOffsetInformation));
                            IePowerOffsetInformation.FormatIE(_sequence_.OptionalpowerOffsetInformation, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if(ie.Optionalctfc12Bit !=null )
            {
                string _sequence_str_=string.Empty;
                if (ie.Optionalctfc12Bit._sequence_5 != null)
                {
                    formatData.BeginArray("ctfc12Bit", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd.Tagctfc12Bit._sequence_5Element _sequence_ in ie.Optionalctfc12Bit._sequence_5)
                    {
                        formatData.BeginArrayItem(_sequence_str_);
                        formatData.AddField("ctfc12", _sequence_.ctfc12);
                        if (_sequence_.OptionalpowerOffsetInformation !=null )
                        {
                            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(_sequence_.OptionalpowerOffsetInformation));
                            IePowerOffsetInformation.FormatIE(_sequence_.OptionalpowerOffsetInformation, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if(ie.Optionalctfc16Bit !=null )
            {
                string _sequence_str_=string.Empty;
                if (ie.Optionalctfc16Bit._sequence_6 != null)
                {
                    formatData.BeginArray("ctfc16Bit", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd.Tagctfc16Bit._sequence_6Element _sequence_ in ie.Optionalctfc16Bit._sequence_6)
                    {
                        formatData.BeginArrayItem(_sequence_str_);
                        formatData.AddField("ctfc16", _sequence_.ctfc16);
                        if (_sequence_.OptionalpowerOffsetInformation !=null )
                        {
                            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(_sequence_.OptionalpowerOffsetInformation));
                            IePowerOffsetInformation.FormatIE(_sequence_.OptionalpowerOffsetInformation, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if(ie.Optionalctfc24Bit !=null )
            {
                string _sequence_str_=string.Empty;
                if (ie.Optionalctfc24Bit._sequence_7 != null)
                {
                    formatData.BeginArray("ctfc24Bit", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd.Tagctfc24Bit._sequence_7Element _sequence_ in ie.Optionalctfc24Bit._sequence_7)
                    {
                        formatData.BeginArrayItem(_sequence_str_);
                        formatData.AddField("ctfc24", _sequence_.ctfc24);
                        if (_sequence_.OptionalpowerOffsetInformation !=null )
                        {
                            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(_sequence_.OptionalpowerOffsetInformation));
                            IePowerOffsetInformation.FormatIE(_sequence_.OptionalpowerOffsetInformation, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFCS_ReconfAdd ie)
        {
            return "TFCS_ReconfAdd";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_ClockModel
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ClockModel ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("satellite-clock-modelList", IeSatellite_clock_modelList.GetValueText(ie.satellite_clock_modelList));
            IeSatellite_clock_modelList.FormatIE(ie.satellite_clock_modelList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ClockModel ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ClockModel ie)
        {
            return "UE_Positioning_GANSS_ClockModel";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSS_SAT_Info_Almanac_SBASecef
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_SBASecef ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder _BitStringFormat_=new StringBuilder();
            if(ie._BitStringArray_sbasAlmDataID!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmDataID)
                {
                    _BitStringFormat_.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_=_BitStringFormat_.ToString();
            string arrayItemAsString=string.Empty;
            if (ie._BitStringArray_sbasAlmDataID != null)
            {
                formatData.BeginArray("sbasAlmDataID", _BitStringArrayStr_);
                foreach (byte tmp in ie._BitStringArray_sbasAlmDataID)
                {
                    arrayItemAsString = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("svID", ie.svID);
            StringBuilder _BitStringFormat_1=new StringBuilder();
            if(ie._BitStringArray_sbasAlmHealth!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmHealth)
                {
                    _BitStringFormat_1.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_1=_BitStringFormat_1.ToString();
            string arrayItemAsString1=string.Empty;
            if (ie._BitStringArray_sbasAlmHealth != null)
            {
                formatData.BeginArray("sbasAlmHealth", _BitStringArrayStr_1);
                foreach (byte tmp in ie._BitStringArray_sbasAlmHealth)
                {
                    arrayItemAsString1 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitStringFormat_2=new StringBuilder();
            if(ie._BitStringArray_sbasAlmXg!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmXg)
                {
                    _BitStringFormat_2.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_2=_BitStringFormat_2.ToString();
            string arrayItemAsString2=string.Empty;
            if (ie._BitStringArray_sbasAlmXg != null)
            {
                formatData.BeginArray("sbasAlmXg", _BitStringArrayStr_2);
                foreach (byte tmp in ie._BitStringArray_sbasAlmXg)
                {
                    arrayItemAsString2 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitStringFormat_3=new StringBuilder();
            if(ie._BitStringArray_sbasAlmYg!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmYg)
                {
                    _BitStringFormat_3.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_3=_BitStringFormat_3.ToString();
            string arrayItemAsString3=string.Empty;
            if (ie._BitStringArray_sbasAlmYg != null)
            {
                formatData.BeginArray("sbasAlmYg", _BitStringArrayStr_3);
                foreach (byte tmp in ie._BitStringArray_sbasAlmYg)
                {
                    arrayItemAsString3 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitStringFormat_4=new StringBuilder();
            if(ie._BitStringArray_sbasAlmZg!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmZg)
                {
                    _BitStringFormat_4.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_4=_BitStringFormat_4.ToString();
            string arrayItemAsString4=string.Empty;
            if (ie._BitStringArray_sbasAlmZg != null)
            {
                formatData.BeginArray("sbasAlmZg", _BitStringArrayStr_4);
                foreach (byte tmp in ie._BitStringArray_sbasAlmZg)
                {
                    arrayItemAsString4 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString4);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitStringFormat_5=new StringBuilder();
            if(ie._BitStringArray_sbasAlmXgdot!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmXgdot)
                {
                    _BitStringFormat_5.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_5=_BitStringFormat_5.ToString();
            string arrayItemAsString5=string.Empty;
            if (ie._BitStringArray_sbasAlmXgdot != null)
            {
                formatData.BeginArray("sbasAlmXgdot", _BitStringArrayStr_5);
                foreach (byte tmp in ie._BitStringArray_sbasAlmXgdot)
                {
                    arrayItemAsString5 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString5);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitStringFormat_6=new StringBuilder();
            if(ie._BitStringArray_sbasAlmYgDot!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmYgDot)
                {
                    _BitStringFormat_6.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_6=_BitStringFormat_6.ToString();
            string arrayItemAsString6=string.Empty;
            if (ie._BitStringArray_sbasAlmYgDot != null)
            {
                formatData.BeginArray("sbasAlmYgDot", _BitStringArrayStr_6);
                foreach (byte tmp in ie._BitStringArray_sbasAlmYgDot)
                {
                    arrayItemAsString6 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString6);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitStringFormat_7=new StringBuilder();
            if(ie._BitStringArray_sbasAlmZgDot!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmZgDot)
                {
                    _BitStringFormat_7.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_7=_BitStringFormat_7.ToString();
            string arrayItemAsString7=string.Empty;
            if (ie._BitStringArray_sbasAlmZgDot != null)
            {
                formatData.BeginArray("sbasAlmZgDot", _BitStringArrayStr_7);
                foreach (byte tmp in ie._BitStringArray_sbasAlmZgDot)
                {
                    arrayItemAsString7 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString7);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitStringFormat_8=new StringBuilder();
            if(ie._BitStringArray_sbasAlmTo!=null)
            {
                foreach(byte _byte_ in ie._BitStringArray_sbasAlmTo)
                {
                    _BitStringFormat_8.Append(string.Format("{0}", _byte_));
                }
            }
            string _BitStringArrayStr_8=_BitStringFormat_8.ToString();
            string arrayItemAsString8=string.Empty;
            if (ie._BitStringArray_sbasAlmTo != null)
            {
                formatData.BeginArray("sbasAlmTo", _BitStringArrayStr_8);
                foreach (byte tmp in ie._BitStringArray_sbasAlmTo)
                {
                    arrayItemAsString8 = string.Format("{0}", tmp);

                    formatData.BeginArrayItem(arrayItemAsString8);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_SBASecef ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_SBASecef ie)
        {
            return "GANSS_SAT_Info_Almanac_SBASecef";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_LogicalChannelMapping
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-TransportChannelType", IeUL_TransportChannelType.GetValueText(ie.ul_TransportChannelType));
            IeUL_TransportChannelType.FormatIE(ie.ul_TransportChannelType, formatData, context);
            formatData.EndIE();
            if(ie.OptionallogicalChannelIdentity !=null )
            {
                formatData.BeginIE("logicalChannelIdentity", IeLogicalChannelIdentity.GetValueText(ie.OptionallogicalChannelIdentity));
                IeLogicalChannelIdentity.FormatIE(ie.OptionallogicalChannelIdentity, formatData, context);
                formatData.EndIE();
            }
            string typeAsString = String.Empty;
            if (ie._choice_2 == 0) typeAsString="allSizes"; else
            if (ie._choice_2 == 1) typeAsString="configured"; else
            if (ie._choice_2 == 2) typeAsString="explicitList"; else
            typeAsString= "ERROR Unknown choice";

            formatData.AddField("rlc-SizeList", typeAsString);
            if(ie.OptionalexplicitList !=null )
            {
                formatData.BeginIE("explicitList", IeRLC_SizeExplicitList.GetValueText(ie.OptionalexplicitList));
                IeRLC_SizeExplicitList.FormatIE(ie.OptionalexplicitList, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("mac-LogicalChannelPriority", IeMAC_LogicalChannelPriority.GetValueText(ie.mac_LogicalChannelPriority));
            IeMAC_LogicalChannelPriority.FormatIE(ie.mac_LogicalChannelPriority, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping ie)
        {
            return "UL_LogicalChannelMapping";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTPC_CommandTargetRate
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTPC_CommandTargetRate ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTPC_CommandTargetRate ie)
        {
            string rval=string.Empty;
            rval = string.Format("{0}", ie.TPC_CommandTargetRate);
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTPC_CommandTargetRate ie)
        {
            return "TPC_CommandTargetRate";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForbiddenAffectCellListOnSecULFreq
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellListOnSecULFreq ie, FormatData formatData, TextDecoderContext context)
        {
            string _sequence_str_=string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("ForbiddenAffectCellListOnSecULFreq", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellOnSecULFreq _sequence_ in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_sequence_str_);
                    IeForbiddenAffectCellOnSecULFreq.FormatIE(_sequence_, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellListOnSecULFreq ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellListOnSecULFreq ie)
        {
            return "ForbiddenAffectCellListOnSecULFreq";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDedicatedDynamicTF_Info
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string typeAsString = String.Empty;
            if (ie._choice_2 == 0) typeAsString="bitMode"; else
            if (ie._choice_2 == 1) typeAsString="octetModeType1"; else
            typeAsString= "ERROR Unknown choice";

            formatData.AddField("rlc-Size", typeAsString);
            if(ie.OptionalbitMode !=null )
            {
                formatData.BeginIE("bitMode", IeBitModeRLC_SizeInfo.GetValueText(ie.OptionalbitMode));
                IeBitModeRLC_SizeInfo.FormatIE(ie.OptionalbitMode, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionaloctetModeType1 !=null )
            {
                formatData.BeginIE("octetModeType1", IeOctetModeRLC_SizeInfoType1.GetValueText(ie.OptionaloctetModeType1));
                IeOctetModeRLC_SizeInfoType1.FormatIE(ie.OptionaloctetModeType1, formatData, context);
                formatData.EndIE();
            }
            string _sequence_str_=string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("numberOfTbSizeList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNumberOfTransportBlocks _sequence_ in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_sequence_str_);
                    IeNumberOfTransportBlocks.FormatIE(_sequence_, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.BeginIE("logicalChannelList", IeLogicalChannelList.GetValueText(ie.logicalChannelList));
            IeLogicalChannelList.FormatIE(ie.logicalChannelList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_Info ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_Info ie)
        {
            return "DedicatedDynamicTF_Info";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForbiddenAffectCellList_r4
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string _sequence_str_=string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("ForbiddenAffectCellList-r4", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell_r4 _sequence_ in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_sequence_str_);
                    IeForbiddenAffectCell_r4.FormatIE(_sequence_, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList_r4 ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList_r4 ie)
        {
            return "ForbiddenAffectCellList_r4";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AddOrbitModels
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddOrbitModels ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalnavKeplerianSet !=null )
            {
                formatData.BeginIE("navKeplerianSet", IeNavModel_NAVKeplerianSet.GetValueText(ie.OptionalnavKeplerianSet));
                IeNavModel_NAVKeplerianSet.FormatIE(ie.OptionalnavKeplerianSet, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalcnavKeplerianSet !=null )
            {
                formatData.BeginIE("cnavKeplerianSet", IeNavModel_CNAVKeplerianSet.GetValueText(ie.OptionalcnavKeplerianSet));
                IeNavModel_CNAVKeplerianSet.FormatIE(ie.OptionalcnavKeplerianSet, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalglonassECEF !=null )
            {
                formatData.BeginIE("glonassECEF", IeNavModel_GLONASSecef.GetValueText(ie.OptionalglonassECEF));
                IeNavModel_GLONASSecef.FormatIE(ie.OptionalglonassECEF, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalsbasECEF !=null )
            {
                formatData.BeginIE("sbasECEF", IeNavModel_SBASecef.GetValueText(ie.OptionalsbasECEF));
                IeNavModel_SBASecef.FormatIE(ie.OptionalsbasECEF, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddOrbitModels ie)
        {
            string rval=string.Empty;
            return rval;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddOrbitModels ie)
        {
            return "UE_Positioning_GANSS_AddOrbitModels";
        }
    }

}
