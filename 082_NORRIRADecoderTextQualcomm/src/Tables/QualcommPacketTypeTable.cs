namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>This class was auto-generated. Do NOT make modifications by hand.</summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class QualcommPacketTypeTable
    {
        /// <summary>
        /// Dictionary to hold parsing data
        /// </summary>
        private static Dictionary<QualcommPacketType, string> table;

        /// <summary>
        /// Lookup method to retrieve a value from the internal translation dictionary.
        /// </summary>
        /// <param name="key">The number to be looked up in the dictionary.</param>
        /// <returns>Translated string from the dictionary.</returns>
        public static string Lookup(QualcommPacketType key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(QualcommPacketType), key))
                {
                    ret = Enum.GetName(typeof(QualcommPacketType), key);
                }
                else
                {
                    ret = Properties.Resources.StringFormatDefaultNumber;
                }
            }

            return ret;
        }

        /// <summary>
        /// Type constructor to initialize all the translation arrays.
        /// </summary>
        static QualcommPacketTypeTable()
        {
            Dictionary<QualcommPacketType, string> temp = new Dictionary<QualcommPacketType, string>();

            temp.Add(QualcommPacketType.RECORD_PILOT_MSG, Properties.Resources.Qualcomm_QCDIAG_Resolution_0007);
            temp.Add(QualcommPacketType.RECORD_FER_MSG, Properties.Resources.Qualcomm_QCDIAG_Resolution_0008);
            temp.Add(QualcommPacketType.RECORD_RXTX_MSG, Properties.Resources.Qualcomm_QCDIAG_Resolution_1_0009);
            temp.Add(QualcommPacketType.RECORD_ECIO_MSG, Properties.Resources.Qualcomm_QCDIAG_Resolution_003A);
            temp.Add(QualcommPacketType.RECORD_HO_MSG, Properties.Resources.Qualcomm_QCDIAG_Resolution_003B);
            temp.Add(QualcommPacketType.RECORD_ECIO_WIDE_MSG, Properties.Resources.Qualcomm_QCDIAG_Resolution_003C);
            temp.Add(QualcommPacketType.RECORD_CSFB_CALL_POSSIBLE, Properties.Resources.Qualcomm_QCDIAG_Resolution_0010);
            temp.Add(QualcommPacketType.RECORD_CSFB_CALL_NOT_POSSIBLE, Properties.Resources.Qualcomm_QCDIAG_Resolution_0011);
            temp.Add(QualcommPacketType.RECORD_CSFB_BEGIN_CS_CALL, Properties.Resources.Qualcomm_QCDIAG_Resolution_0012);
            temp.Add(QualcommPacketType.RECORD_CSFB_MO_CALL_REQUESTED_BY_MSM_1X, Properties.Resources.Qualcomm_QCDIAG_Resolution_0016);
            temp.Add(QualcommPacketType.RECORD_CSFB_CALL_REJECTED_BY_MSM_1X, Properties.Resources.Qualcomm_QCDIAG_Resolution_0017);
            temp.Add(QualcommPacketType.RECORD_CSFB_RETURN_TO_EUTRA, Properties.Resources.Qualcomm_QCDIAG_Resolution_0018);
            {
                table = temp;
                return;
            };
        }
    }
}
