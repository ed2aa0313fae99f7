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
    // Description: Text decoding of YouTube End Report
    [DisplayName("YouTube End Report")]
    [Message((MessageIdentity)0x89C9)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceYouTubeEndReport
    {
        #region Format Direct
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeEndReport message, FormatData formatData, TextDecoderContext context)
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
            result = String.Format(OnDeviceBluetooth.Direction6, EndCauseTable.Lookup(message.EndCause));
            formatData.AddField(OnDeviceBluetooth.FormatDirect17, result);
            formatData.AddField(OnDeviceBluetooth.FormatDirect16, message.AverageBitRate);
            formatData.AddField(OnDeviceBluetooth.FormatDirect12, message.BytesReceived);
            var result1 = string.Empty;
            if(message.SessionTime != uint.MaxValue)
			{
                result1 = String.Format(OnDeviceBluetooth.Direction6, message.SessionTime);
			}
            else
			{
                result1 = OnDeviceBluetooth.Direction2;
			}
            formatData.AddField(OnDeviceBluetooth.FormatDirect18, result1);
            var result2 = string.Empty;
            if(message.TotalVsqiMos != null)
			{
                result2 = String.Format(OnDeviceBluetooth.Direction6, message.TotalVsqiMos);
			}
            else
			{
                result2 = OnDeviceBluetooth.Direction2;
			}
            formatData.AddField(OnDeviceBluetooth.FormatDirect19, result2);
            var result3 = string.Empty;
            if(message.VideoTime != uint.MaxValue)
			{
                result3 = String.Format(OnDeviceBluetooth.Direction6, message.VideoTime);
			}
            else
			{
                result3 = OnDeviceBluetooth.Direction2;
			}
            formatData.AddField(OnDeviceBluetooth.FormatDirect20, result3);
            formatData.AddField(OnDeviceBluetooth.FormatDirect22, message.ReBufferingTime);
            formatData.AddField(OnDeviceBluetooth.FormatDirect21, message.ReBufferingCount);
            formatData.AddField(OnDeviceBluetooth.FormatDirect23, message.SystemMaxBitRate);
            formatData.BeginIE(OnDeviceBluetooth.IeBeginDirect, NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.GetValueText(message.OptionalVideoId));
            {
                NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.FormatIE(message.OptionalVideoId, formatData, context);
            }
            formatData.EndIE();
		}
		#endregion

		#region Format Message
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var success = false;

            var yuo = message as NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeEndReport;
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
