using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.Linq;
using System.Text;

#region Using directives

using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.HiSilicon
{
    ///<summary>
    /// Decoder for HiSilicon message 'GsmServingAndNeighborCellsRequest'
    ///</summary>
    ///<remarks>
    /// Description: GU 服务小区和邻区GSM服务小区和邻区请求
    ///</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"GSM Serving and Neighbor Cells Request")]
    [MessageAttribute(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsRequest)]
    public static class HiSiliconGuGsmServingAndNeighborCellsRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGsmServingAndNeighborCellsRequest message, FormatData formatData, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
            {
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
				
                string valueText;
				
				valueText = string.Empty;
				valueText = string.Format("{0}", GuSwitchTable.Lookup(message.GuSwitch));
				formatData.AddField("GuSwitch", valueText);
				
				formatData.AddField("ReportPeriod", message.ReportPeriod);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGsmServingAndNeighborCellsRequest messageInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGsmServingAndNeighborCellsRequest;
            if (messageInstance != null)
            {
                FormatMessage(messageInstance, formatData, context);
                
                result = true;          
            }
			return result;
		}
	} // HiSiliconGuGsmServingAndNeighborCellsRequest
} //NORRIRA.Decoder.Text.HiSilicon
