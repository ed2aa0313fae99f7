using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using IMessage = NORRIRA.DataModel.Message;
using TvpMessageIdentifications = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(TvpMessageIdentifications.HsDpcchLog)]
    [DisplayName("HS DPCCH Log")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class TvpHsDpcchLog
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpHsDpcchLog message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod(
                        "NORRIRA.Decoder.Text.BraneNia.TvpHsDpcchLog",
                        Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                if (message.AckNackDtxArray != null)
                {
                    formatData.BeginArray("A-N-D Array", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpHsDpcchLog.AckNackDtxArrayElement t_acknackdtx_array in message.AckNackDtxArray)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Reserved", t_acknackdtx_array.Reserved);
                        formatData.AddField("Harq", string.Format("{0} ({1})", t_acknackdtx_array.Harq, NORRIRA.Decoder.Text.BraneNia.Tables.L1HarqTypeTable.Lookup(t_acknackdtx_array.Harq)));
                        string cqi_out = string.Empty;
                        if (t_acknackdtx_array.CQI == 31)
                        {
                            cqi_out = string.Format("{0} (DTX)", t_acknackdtx_array.CQI);
                        }
                        else
                        {
                            cqi_out = string.Format("{0}", t_acknackdtx_array.CQI);
                        }
                        formatData.AddField("CQI", cqi_out);

                        formatData.EndArrayItem();

                    }
                    formatData.EndArray();


                }

            }
        }
        #region IMessageTextFormatter Members

        /// <summary>
        /// Implementation of the IMessageTextFormatter.FormatMessage interface that can format the specific message.
        /// </summary>
        /// <param name="message">Message to format as text.</param>
        /// <param name="formatData">Output receiver of formatted text.</param>
        /// <param name="context">Interpretation context.</param>
        /// <returns>True, if the <c>message</c> was a supported type and has been formatted.</returns>
        public static bool FormatMessage(IMessage message, FormatData formatData, TextDecoderContext context)
        {
            bool Tsm_Textformat = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpHsDpcchLog try_cast_Source = message as NORRIRA.Decoder.Messages.BraneNia.TvpHsDpcchLog;
            if (try_cast_Source != null)
            {
                FormatMessage(try_cast_Source, formatData, context);
                Tsm_Textformat = true;
            }
            return Tsm_Textformat;
        }
        #endregion

    }
}
