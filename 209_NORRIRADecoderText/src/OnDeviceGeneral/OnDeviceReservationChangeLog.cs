using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using message = NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReservationChangeLog;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [DisplayName("Reservation Change Log")]
    [Message(MessageIdentity.ONDEVICEGENERAL_ONDEVICERESERVATIONCHANGELOGMESSAGECONTAINER)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    
    public static class OnDeviceReservationChangeLog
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
                string reservationStateText = string.Format("({0})", NORRIRA.Decoder.Text.OnDeviceGeneral.Tables.ReservationStateTable.Lookup(message.ReservationState));
				formatData.AddField("Reservation State", reservationStateText);
				string serviceReservationIdText = string.Format("({0})", NORRIRA.Decoder.Text.OnDeviceGeneral.Tables.ServiceIdTable.Lookup(message.ServiceReservationId));
				formatData.AddField("Service Reservation Id", serviceReservationIdText);
				string contextReservationIdText = string.Format("({0})", NORRIRA.Decoder.Text.OnDeviceGeneral.Tables.ContextIdTable.Lookup(message.ContextReservationId));
				formatData.AddField("Context Reservation Id", contextReservationIdText);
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
