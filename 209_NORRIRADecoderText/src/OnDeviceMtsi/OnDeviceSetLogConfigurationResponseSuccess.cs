using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Text.OnDeviceMtsi.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    // The MTSI resource texts (GetResourceString); 323's NORRIRA.Decoder.Text.SharedUtility namespace would hide them.
    using SharedUtility = NORRIRA.Decoder.Text.OnDeviceMtsi.Tables.SharedUtility;
	/// <summary>
	/// Set Log Configuration Success
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Set Log Configuration Success")]
	[Message(MessageIdentity.OnDeviceSetLogConfigurationResponseSuccess)]
	public static class OnDeviceSetLogConfigurationResponseSuccess
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					formatMethod.Invoke(null, new object[] { message, formatData, context });
				}


				formatData.AddField("Number Of Log Items", message.NumberOfLogItems);
				if (message.LogItemsArray != null)
				{
					formatData.BeginArray("Log Items Array", string.Empty);
					foreach (var singleStructure in message.LogItemsArray)
					{
						formatData.BeginArrayItem(string.Empty);
						
						string logItemText = string.Empty;
						{
							logItemText = string.Format(SharedUtility.GetResourceString("$TextMessageFormat"), LogItemTable.Lookup(singleStructure.LogItem));
						}

						formatData.AddField("Log Item", logItemText);
						
						string statusText = string.Empty;
						{
							statusText = string.Format(SharedUtility.GetResourceString("$TextMessageFormat"), MtsiLogConfigurationStatusTable.Lookup(singleStructure.Status));
						}

						formatData.AddField("Status", statusText);



						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			

			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isHandled = false;
			NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationResponseSuccess thisMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationResponseSuccess;
			if (thisMessage != null)
			{
				FormatMessage(thisMessage, formatData, context);
				isHandled = true;
			}

			return isHandled;
		}
	}
}
