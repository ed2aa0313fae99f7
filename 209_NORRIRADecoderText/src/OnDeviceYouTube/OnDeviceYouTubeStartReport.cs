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
    // Description: Text decoding of YouTube Start Report
    [DisplayName("YouTube Start Report")]
    [Message((MessageIdentity)0x89C6)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceYouTubeStartReport
    {
        #region Format Direct
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartReport message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField(OnDeviceBluetooth.FormatDirect3, message.AccessTime);
            formatData.AddField(OnDeviceBluetooth.FormatDirect9, message.PreBufferingTime);
            formatData.AddField(OnDeviceBluetooth.FormatDirect7, message.VideoLength);
            var result = string.Empty;
            result = String.Format(OnDeviceBluetooth.Direction6, ContainerTypeTable.Lookup(message.ContainerType));
            formatData.AddField(OnDeviceBluetooth.FormatDirect, result);
            result = string.Empty;
            result = String.Format(OnDeviceBluetooth.Direction6, VideoCodecTable.Lookup(message.VideoCodec));
            formatData.AddField(OnDeviceBluetooth.FormatDirect1, result);
            formatData.AddField(OnDeviceBluetooth.FormatDirect8, message.VideoCodecRate);
            result = string.Empty;
            result = String.Format(OnDeviceBluetooth.Direction6, AudioCodecTable.Lookup(message.AudioCodec));
            formatData.AddField(OnDeviceBluetooth.FormatDirect2, result);
            formatData.AddField(OnDeviceBluetooth.FormatDirect10, message.AudioCodecRate);
            formatData.AddField(OnDeviceBluetooth.FormatDirect5, message.VideoResolutionX);
            formatData.AddField(OnDeviceBluetooth.FormatDirect6, message.VideoResolutionY);
            formatData.AddField(OnDeviceBluetooth.FormatDirect11, message.Itag);
		}
		#endregion

		#region Format Message
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var success = false;

            var yuo = message as NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartReport;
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
