using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using message = NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryDeviceInformationResponseSuccess;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [DisplayName("Query Device Information Response Success")]
    [Message(MessageIdentity.ONDEVICEGENERAL_ONDEVICEQUERYDEVICEINFORMATIONRESPONSESUCCESSMESSAGECONTAINER)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    
    public static class OnDeviceQueryDeviceInformationResponseSuccess
    {
        #region Internal Methods
        
        static void FormatMessage(message message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethodInfo != null)
                {
                    formatMessageMethodInfo.Invoke(null, new object[] {message, formatData, context});
                }
				if(message.OptionalVendor != null)
				{
					formatData.BeginIE("Optional Vendor", SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalVendor));
					{
						SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalVendor, formatData, context);
					}
					formatData.EndIE();
				}
				if(message.OptionalModel != null)
				{
					formatData.BeginIE("Optional Model", SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalModel));
					{
						SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalModel, formatData, context);
					}
					formatData.EndIE();
				}
				if(message.OptionalRevision != null)
				{
					formatData.BeginIE("Optional Revision", SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalRevision));
					{
						SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalRevision, formatData, context);
					}
					formatData.EndIE();
				}
				if(message.OptionalEquipmentIdentity != null)
				{
					formatData.BeginIE("Optional Equipment Identity", SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalEquipmentIdentity));
					{
						SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalEquipmentIdentity, formatData, context);
					}
					formatData.EndIE();
				}
				if(message.OptionalSubscriberIdentity != null)
				{
					formatData.BeginIE("Optional Subscriber Identity", SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalSubscriberIdentity));
					{
						SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalSubscriberIdentity, formatData, context);
					}
					formatData.EndIE();
				}
            }
        }
        #endregion
 

        #region Public Methods
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
            {
                bool decoded = false;
            
                message typedMessage;
            if ((typedMessage = (message as message)) != null)
            {
                    FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }
        #endregion

    }
}
