using System;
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
    [DisplayName("GRR 3G Reselection Measurements")]
    [MessageAttribute(MessageIdentity.Qualcomm6000_Grr3GReselectionMeasurement)]

    public static class QualcommGrr3GReselectionMeasurement
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGrr3GReselectionMeasurement message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("伀佂运佄异佈伊依众倌倎倐倒倔倖倘倚倜", Assembly.GetExecutingAssembly()); if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("萀萂葄萆葈葊葌萎萐萒及葖葘葚葜葞葠葢葤", message.NumCells);
                String lineage = string.Empty;
                if (message.WcdmaCellInfo_array != null)
                {
                    formatData.BeginArray("蝀螂螄蝆螈螊蝌螎螐蝒螔蝖修螜螞螠螢螤螦", String.Empty);
                    foreach (var item in message.WcdmaCellInfo_array)
                    {
                        formatData.BeginArrayItem(lineage);
                        formatData.AddField("㥀㩂㭄㱆㵈㹊㽌㘎㜐㠒㤔㨖㬘㰚㴜㸞㼠", item.UARFCN);
                        IeWcdmaCellInfo.FormatIE(item.CellInfo, formatData, context);
                        formatData.AddField("牀犂狄犆狈狊狌犎狐狒犔狖狘犚犜犞犠犢犤", String.Format("繀繂繄絆粈糊紌系絎結絒織絖結絚絜絞統絠絢絤", item.Rscp));
                        formatData.AddField("谀負䀄谆豈豊豌貎貐貒貔貖貘貚貜貞負貢账", item.FiveSecTimerState);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGrr3GReselectionMeasurement messageObject = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGrr3GReselectionMeasurement;
            if (messageObject != null) { FormatMessage(messageObject, formatData, context); result = true; }
            return result;
        }
    }
}
