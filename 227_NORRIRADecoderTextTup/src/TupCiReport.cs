using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>Defines the formatting for message TupCiReport</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.TupCiReport)]
    [DisplayName("C/I Report")]
    public static class TupCiReport
    {
        /// <summary>
        /// Format a TupCiReport message into a short text format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Tup.TupCiReport message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;
            MethodInfo formatMessageExtension = TextUtility.GetFormatMessageMethod("FormatMessageExtension", Assembly.GetExecutingAssembly());
            if (formatMessageExtension != null)
                formatMessageExtension.Invoke(null, new object[3]
                                                {message, formatData,
                                                 context});
            string ContentsElementCsvString = string.Empty;
            if (message.Contents != null)
            {
                formatData.BeginArray("Contents","");
                foreach (global::NORRIRA.Decoder.Messages.Tup.TupCiReport.ContentsElement element in message.Contents)
                {
                    formatData.BeginArrayItem(ContentsElementCsvString);
			        formatData.AddField("IEI", element.IEI);
			        formatData.AddField("Length", element.Length);
                    if (element.OptionalCI != null)
                    {
                        string DataElementCsvString = string.Empty;
                        if (element.OptionalCI.Data != null)
                        {
                            formatData.BeginArray("Data","");
                            foreach (global::NORRIRA.Decoder.Messages.Tup.TupCiReport.ContentsElement.TagCI.DataElement DataElement
                                     in element.OptionalCI.Data)
                            {
                                formatData.BeginArrayItem(DataElementCsvString);
                                string val1 = string.Empty;
                                if(DataElement.ci==511) //0x1FF means no data available
                                {
                                    val1 = "No Data Available";
                                }
                                else
                                {
                                    val1 = string.Format("{0} / {1} / {2}", DataElement.ci, DataElement.ci/10-10, DataElement.ci%10);
                                }
                                formatData.AddField("ci", val1);
                                IeTupSignalStrengthValueShort7Bit.FormatIE(DataElement.level, formatData, context);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    if (element.OptionalMA != null)
                    {
                        string MaListElementCsvString = string.Empty;
                        if (element.OptionalMA.MaList != null)
                        {
                            formatData.BeginArray("MaList","");
                            foreach (global::NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber MaListElement in element.OptionalMA.MaList)
                            {
                                formatData.BeginArrayItem(MaListElementCsvString);
                                IeTupChannelNumber.FormatIE(MaListElement, formatData, context);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        /// <returns>Returns true if message is a TupCiReport</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            global::NORRIRA.Decoder.Messages.Tup.TupCiReport realMessage = message as global::NORRIRA.Decoder.Messages.Tup.TupCiReport;
            if (null != realMessage)
            {
                FormatMessage(realMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
