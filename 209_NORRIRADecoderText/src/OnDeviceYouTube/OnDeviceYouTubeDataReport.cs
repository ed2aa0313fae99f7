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
    // Description: Text decoding of YouTube Data Report
    [DisplayName("YouTube Data Report")]
    [Message((MessageIdentity)0x89C8)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceYouTubeDataReport
    {
        #region Format Direct
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeDataReport message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField(OnDeviceBluetooth.FormatDirect15, message.CurrentBitRate);
            formatData.AddField(OnDeviceBluetooth.FormatDirect16, message.AverageBitRate);
            formatData.AddField(OnDeviceBluetooth.FormatDirect12, message.BytesReceived);
            formatData.AddField(OnDeviceBluetooth.FormatDirect14, message.SessionTime);
            var result = string.Empty;
            if(message.VsqiMos != null)
			{
                result = String.Format(OnDeviceBluetooth.Direction6, message.VsqiMos);
			}
            else
			{
                result = OnDeviceBluetooth.Direction2;
			}
            formatData.AddField(OnDeviceBluetooth.FormatDirect13, result);
		}
		#endregion

		#region Format Message
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var success = false;

            var yuo = message as NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeDataReport;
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
