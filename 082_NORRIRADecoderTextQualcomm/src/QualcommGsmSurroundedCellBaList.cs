using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Gsm Surrounded Cell Ba List")]
    [MessageAttribute(MessageIdentity.Qualcomm6000_GsmSurroundedCellBaList)]

    public static class QualcommGsmSurroundedCellBaList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmSurroundedCellBaList message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("伀佂运佄异佈伊依众倌倎倐倒倔倖倘倚倜", Assembly.GetExecutingAssembly()); if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("崀嵂嵄嵆嵈嵊嵌崎元崒崔崖崌崠崢崤崦崨崪", message.CellCount);
                String lineage = string.Empty;
                if (message.N_CellInfo_array != null)
                {
                    formatData.BeginArray("漀漂潄漆潈潊潌潎潐潒潔潖潘潚潜潞潠潢潤", String.Empty);
                    foreach (var item in message.N_CellInfo_array)
                    {
                        formatData.BeginArrayItem(lineage);
                        IeN_CellInfo.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmSurroundedCellBaList messageObject = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmSurroundedCellBaList;
            if (messageObject != null) { FormatMessage(messageObject, formatData, context); result = true; }
            return result;
        }
    }
}
