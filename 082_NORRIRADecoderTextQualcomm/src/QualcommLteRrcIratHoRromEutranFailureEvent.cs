using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
	/// Message #ID 20005 - LTE RRC IRAT Handover From EUTRAN Failure Event
    /// </summary>
    [DisplayName("LTE RRC IRAT HO From EUTRAN Failure Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteRrcIratHoRromEutranFailureEvent)]
	public static class QualcommLteRrcIratHoRromEutranFailureEvent
	{
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcIratHoRromEutranFailureEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 25396), Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcIratHoRromEutranFailureEvent;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
	}
}
