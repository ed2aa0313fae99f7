using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// QualcommCmModePreference
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmModePreferenceTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference, string> table;

        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference), key);
                }
                else
                {
                    value = DecoderConstants.UNKNOWN_VALUE;
                }
            }
            return value;
        }

        static QualcommCmModePreferenceTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference, string> Temp = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference, string>();
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_AMPS_ONLY, "CM_MODE_PREF_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_HDR_ONLY, "CM_MODE_PREF_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_CDMA_ONLY, "CM_MODE_PREF_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_ONLY, "CM_MODE_PREF_GSM_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_WCDMA_ONLY, "CM_MODE_PREF_WCDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GPS_ONLY, "CM_MODE_PREF_GPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_ONLY, "CM_MODE_PREF_GSM_WCDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_CDMA_HDR_ONLY, "CM_MODE_PREF_CDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_CDMA_HDR_HYBRID, "CM_MODE_PREF_CDMA_HDR_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_CDMA_AMPS_HYBRID, "CM_MODE_PREF_CDMA_AMPS_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_CDMA_AMPS_HDR_HYBRID, "CM_MODE_PREF_CDMA_AMPS_HDR_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_AMPS_HYBRID, "CM_MODE_PREF_GSM_WCDMA_AMPS_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_CDMA_HDR_HYBRID, "CM_MODE_PREF_GSM_WCDMA_CDMA_HDR_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_CDMA_AMPS_HYBRID, "CM_MODE_PREF_GSM_WCDMA_CDMA_AMPS_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_CDMA_AMPS_HDR_HYBRID, "CM_MODE_PREF_GSM_WCDMA_CDMA_AMPS_HDR_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_DIGITAL_ONLY, "CM_MODE_PREF_DIGITAL_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_CDMA_HYBRID, "CM_MODE_PREF_GSM_WCDMA_CDMA_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_HDR_HYBRID, "CM_MODE_PREF_GSM_WCDMA_HDR_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_ONLY, "CM_MODE_PREF_TDSCDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_TDSCDMA_ONLY, "CM_MODE_PREF_GSM_TDSCDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GPS_ONLY, "CM_MODE_PREF_TDSCDMA_GPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_CDMA_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_CDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_CDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_CDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_IS95_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_IS95_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_IS95_CDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_IS95_CDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_GSM_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_GSM_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_GPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_GPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_GPS_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_GPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_AMPS_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_AMPS_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_GPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_GPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_CDMA_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_CDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_CDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_CDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_IS95_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_IS95_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_IS95_CDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_IS95_CDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_AMPS_HYBRID_1, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_AMPS_HYBRID_1");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_CDMA_HDR_AMPS_HYBRID_2, "CM_MODE_PREF_TDSCDMA_GSM_CDMA_HDR_AMPS_HYBRID_2");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_HDR_AMPS_HYBRID_4, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_HDR_AMPS_HYBRID_4");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_IS95_CDMA_HDR_AMPS_HYBRID_6, "CM_MODE_PREF_TDSCDMA_GSM_IS95_CDMA_HDR_AMPS_HYBRID_6");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_HDR_HYBRID_7, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_HDR_HYBRID_7");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_HDR_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_HDR_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_IS95_CDMA_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_IS95_CDMA_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_IS95_CDMA_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_IS95_CDMA_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_HDR_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_WCDMA_HDR_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_HDR_AMPS_ONLY, "CM_MODE_PREF_HDR_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_HDR_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_HDR_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_HDR_AMPS_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_HDR_AMPS_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_HYBRID_1, "CM_MODE_PREF_TDSCDMA_WCDMA_CDMA_HYBRID_1");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_CDMA_HDR_AMPS_HYBRID_2, "CM_MODE_PREF_TDSCDMA_CDMA_HDR_AMPS_HYBRID_2");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_HYBRID_1, "CM_MODE_PREF_TDSCDMA_WCDMA_HYBRID_1");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_HDR_HYBRID_2, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_IS95_CDMA_HDR_HYBRID_2");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_AMPS_HYBRID_2, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_AMPS_HYBRID_2");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HYBRID_3, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HYBRID_3");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HYBRID_4, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HYBRID_4");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HYBRID_9, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HYBRID_9");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_AMPS_HYBRID_3, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_AMPS_HYBRID_3");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_4, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_4");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_5, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_5");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_6, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_6");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_7, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_7");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_8, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_8");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_GSM_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_HDR_ONLY, "CM_MODE_PREF_TDSCDMA_HDR_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_WCDMA_HDR_HYBRID_1, "CM_MODE_PREF_TDSCDMA_WCDMA_HDR_HYBRID_1");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_1, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_1");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_2, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_2");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_3, "CM_MODE_PREF_TDSCDMA_GSM_WCDMA_CDMA_HDR_HYBRID_3");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_LTE_ONLY, "CM_MODE_PREF_GSM_WCDMA_LTE_ONLY");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_LTE_CDMA_HDR_HYBRID, "CM_MODE_PREF_GSM_WCDMA_LTE_CDMA_HDR_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_LTE_CDMA_AMPS_HYBRID, "CM_MODE_PREF_GSM_WCDMA_LTE_CDMA_AMPS_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_GSM_WCDMA_LTE_CDMA_AMPS_HDR_HYBRID, "CM_MODE_PREF_GSM_WCDMA_LTE_CDMA_AMPS_HDR_HYBRID");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference.CM_MODE_PREF_NONE, "CM_MODE_PREF_NONE");
            table = Temp;
        }
    }

    /// <summary>
    /// FrameTypeIndexAmrWb
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FrameTypeIndexAmrWbTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb, string> table;

        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb), key))
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb), key);
                }
                else
                {
                    value = DecoderConstants.UNKNOWN_VALUE;
                }
            }
            return value;
        }

        static FrameTypeIndexAmrWbTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb, string> Temp = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb, string>();
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate6_60, "AMR_WB_Rate6_60");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate8_85, "AMR_WB_Rate8_85");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate12_65, "AMR_WB_Rate12_65");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate14_25, "AMR_WB_Rate14_25");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate15_85, "AMR_WB_Rate15_85");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate18_25, "AMR_WB_Rate18_25");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate19_85, "AMR_WB_Rate19_85");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate23_05, "AMR_WB_Rate23_05");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_Rate23_85, "AMR_WB_Rate23_85");
            Temp.Add(NORRIRA.Decoder.Messages.Qualcomm.FrameTypeIndexAmrWb.AMR_WB_SID, "AMR_WB_SID");
            table = Temp;
        }
    }
}
