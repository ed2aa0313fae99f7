using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region QualcommRuimDebug

    /// <summary>
    /// FormatMessage() for message QualcommRuimDebug.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommRuimDebug)]
    [DisplayName( "RUIM Debug" )]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommRuimDebug
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRuimDebug message, FormatData formatData, TextDecoderContext context)
        {
            // Construct DecodedMessage.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("QualcommRuimDebugV0", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Length", message.Length);
                string tmpStr = string.Empty;
                if (message.Blocks != null)
                {
                    formatData.BeginArray("Blocks", string.Empty);
                    {
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommRuimDebug.BlocksElement element in message.Blocks)
                        {
                            formatData.BeginArrayItem(tmpStr);
                            string ruimType = string.Empty;
                            ruimType = string.Format("({0})", RuimTypeTable.Lookup(element.RuimType));
                            formatData.AddField("RuimType", ruimType);
                            if (element.OptionalTimestamp != null)
                                formatData.AddField("OptionalTimestamp", element.OptionalTimestamp);
                            if (element.OptionalData != null)
                                formatData.AddField("OptionalData", string.Format("0x{0:x2}", element.OptionalData));
                            formatData.EndArrayItem();
                        }
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Called by reflection from NORRIRA.Decoder.Text.Master.*.cs.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var theMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRuimDebug;
            if (theMessage == null)
                return false;

            FormatMessage(theMessage, formatData, context);
            return true;
        }
    }
    #endregion //QualcommRuimDebug
}
