namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Namespace Imports

    using System;
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTpcDlVersion2
    {
        #region Information Element Formatting

        /// <summary>
        /// Formats an information element stored in an information field.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance.</param>
        /// <param name="context">An <see cref="TextDecoderContext"/> instance.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2 ie, FormatData formatData, TextDecoderContext context)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(TextUtility.FormatString(@"(Slot# = Power dBm) "));
            uint count = ie.StartSlotNumber;
            formatData.BeginIE("Start Slot Number",ie.StartSlotNumber);
            foreach (NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2.TpcInfoArrayElement realitem in ie.TpcInfoArray)
            {
                count = addOneValue(realitem.Value1, sb, count);
                count = addOneValue(realitem.Value2, sb, count);
                count = addOneValue(realitem.Value3, sb, count);
                count = addOneValue(realitem.Value4, sb, count);
                count = addOneValue(realitem.Value5, sb, count);
                count = addOneValue(realitem.Value6, sb, count);
                count = addOneValue(realitem.Value7, sb, count);
                count = addOneValue(realitem.Value8, sb, count);
            }
            ;
            formatData.EndIE();
            formatData.BeginIE(sb.ToString());
            formatData.EndIE();
        }

        private static uint addOneValue(System.Byte value, System.Text.StringBuilder ieValue, uint count)
        {
            ieValue.Append(TextUtility.FormatString(@"{0} ", NORRIRA.Decoder.Text.BraneNia.Tables.TpvTpcType2Table.Lookup(value)));
            count++;
            if (count == 15)
            {
                count = 0;
                ieValue.Append(TextUtility.FormatString(@"\n"));
            }

            return count;
        }

        /// <summary>
        /// Gets the value of an information element in a formatted string.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Value of an information element in a formatted string</returns>>
        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Gets the information element name.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Information element name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2 ie)
        {
            return @"TPC DL";
        }

        #endregion
    }
}
