using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;
using System.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeGenericSystemList.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGenericSystemList
    {
        /// <summary>
        /// This method decodes IeGenericSystemList object.
        /// </summary>
        /// <param name="ie">IeGenericSystemList object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeGenericSystemList ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder valueStr = new StringBuilder();

            #region Systems summary, e.g. UMTS,PCS,
            if (ie.Systems != null)
            {
                foreach (byte item in ie.Systems)
                {
                    string Systems_value = string.Empty;
                    byte val = item;
                    #region ChoiceValue: 255
                    if (val == 255)
                    {
                        Systems_value = "";
                    }
                    else
                    {
                        Systems_value = string.Format("{0},", Tup.Tables.TupTelraRexTable.Lookup(val));
                    }
                    #endregion
                    valueStr.Append(Systems_value);
                }
            }
            #endregion

            #region Systems items
            if (ie.Systems != null)
            {
                formatData.BeginArray("Systems", valueStr.ToString());
                foreach (byte item in ie.Systems)
                {
                    string Systems_value2 = string.Empty;
                    byte val = item;
                    Systems_value2 = string.Format("[{0}] - {1}", val, Tup.Tables.TupTelraRexTable.Lookup(val));
                    formatData.BeginArrayItem(Systems_value2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }

        /// <summary>
        /// This method gets the formatted string value of the IeGenericSystemList object.
        /// </summary>
        /// <param name="ie">IeGenericSystemList object.</param>
        /// <returns>Return the formatted string value of the IeGenericSystemList object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeGenericSystemList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeGenericSystemList object.
        /// </summary>
        /// <param name="ie">IeGenericSystemList object.</param>
        /// <returns>Return the name of the IeGenericSystemList object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeGenericSystemList ie)
        {
            return @"Systems";
        }
    }
}
