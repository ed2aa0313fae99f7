using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Text.BraneNia.Tables;


namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpRabConfigReport)]
    [DisplayName("RAB Config Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpRabConfigReport
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpRabConfigReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", System.Reflection.Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // get the instantons of the Contents array
                string contentsArrayId = string.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", string.Empty);
                    foreach (Decoder.Messages.BraneNia.TvpRabConfigReport.ContentsElement contentsInstance in message.Contents)
                    {
                        formatData.BeginArrayItem(contentsArrayId);
                        formatData.AddField("RabId", contentsInstance.RABId);
                        formatData.AddField("Domain", string.Format("{0} ({1})", contentsInstance.Domain, DomainTypeTable.Lookup(contentsInstance.Domain)));
                        string RBIdListArrayId = string.Empty;
                        if (contentsInstance.RBIdList != null)
                        {
                            formatData.BeginArray("RBIdList", string.Empty);
                            foreach (byte rbIdListByte in contentsInstance.RBIdList)
                            {
                                RBIdListArrayId = string.Format("{0}", rbIdListByte);
                                formatData.BeginArrayItem(RBIdListArrayId);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpRabConfigReport typedMsg = message as Decoder.Messages.BraneNia.TvpRabConfigReport;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
