using System;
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
    // Description: Text decoding of YouTube Start Response Failure
    [DisplayName("YouTube Start Response Failure")]
    [Message((MessageIdentity)0x89C2)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceYouTubeStartResponseFailure
    {
        #region Format Direct
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartResponseFailure message, FormatData formatData, TextDecoderContext context)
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

            var result = string.Empty;
            result = String.Format(OnDeviceBluetooth.Direction6, YouTubeStartResponseFailureTable.Lookup(message.Result));
            formatData.AddField(OnDeviceBluetooth.FormatDirect4, result);
		}
		#endregion

		#region Format Message
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var success = false;

            var yuo = message as NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartResponseFailure;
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
