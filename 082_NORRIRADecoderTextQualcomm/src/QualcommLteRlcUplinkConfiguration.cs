using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// This class contains manually edited message decoding methods. 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommLteRlcUplinkConfiguration)]
    [DisplayName("RLC UL Configuration")]
	public static class QualcommLteRlcUplinkConfiguration
	{
		/// <summary>Returns a string dump of the message.</summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData , context});
                }
                IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
		}
    
	    /// <summary>Returns a string dump of the message.</summary>
        /// <remarks>This overload is required because the message must implement <see cref="NORRIRA.Decoder.Framework.Common.IMsgDecoderToText">IMsgDecoderToText</see>.</remarks>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageOfThisType = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkConfiguration specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkConfiguration;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                isMessageOfThisType = true;
            }
            return isMessageOfThisType;
        }
	}
}
