namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [DisplayName("EV-DO Sector")]
    [Message(MessageIdentity.Qualcomm1xEvdoSector)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoSector
    {
        private static void FormatMessage(
            Messages.Qualcomm.Qualcomm1xEvdoSector message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod((string) null, Assembly.GetExecutingAssembly());
                if (methodInfo != (MethodInfo) null)
                    methodInfo.Invoke((object) null, new object[3]
                    {
            (object) (Messages.Qualcomm.Qualcomm1xEvdoSector) message,
            (object) formatData,
            (object) context
                    });
                formatData.AddField("SectorId", string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}-{6:X2}-{7:X2}", (object) message.SectorId_part0, (object) message.SectorId_part1, (object) message.SectorId_part2, (object) message.SectorId_part3, (object) message.SectorId_part4, (object) message.SectorId_part5, (object) message.SectorId_part6, (object) message.SectorId_part7));
                formatData.AddField("ColorCode", (object) message.ColorCode);
                formatData.AddField("SubnetMask", (object) message.SubnetMask);
                formatData.AddField("PnOffset", (object) message.PnOffset);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData , TextDecoderContext context)
        {
            bool flag = false;
            Messages.Qualcomm.Qualcomm1xEvdoSector qualcomm1XEvdoSector = message as Messages.Qualcomm.Qualcomm1xEvdoSector;
            if (qualcomm1XEvdoSector != null)
            {
                FormatMessage(qualcomm1XEvdoSector, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
