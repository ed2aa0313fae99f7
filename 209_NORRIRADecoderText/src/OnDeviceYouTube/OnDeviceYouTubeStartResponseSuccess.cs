using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Decoder.Text.OnDeviceYouTube.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceYouTube
{
    // Description: Text decoding of YouTube Start Response Success
    [DisplayName("YouTube Start Response Success")]
    [Message((MessageIdentity)0x89C1)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceYouTubeStartResponseSuccess
    {
        #region Format Direct
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            var formatMessageMethod = TextUtility.GetFormatMessageMethod(OnDeviceBluetooth.Direction1, Assembly.GetExecutingAssembly());

            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
		}
		#endregion

		#region Format Message
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var success = false;

            var yuo = message as NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartResponseSuccess;
            if (yuo != null)
            {
                FormatMessage(yuo, formatData, context);
                success = true;
            }

            return success;
        }
		#endregion
    }
}
