using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtu;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.Mtu
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Message(IdentityRepository.MessageIdentity.Original_4GNMTULogFileHeader)]
   [DisplayName("MTU Logfile Header")]
    public static class MTULogFileHeader
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.MTULogFileHeader message, FormatData formatData, TextDecoderContext context)
        {
            // Format IE messages, supporting both listable and complex IEs
            if (!message.TryDecodeMessage())
            {
                return;
            }

            var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                object[] arr = new object[3]
                {
                        message,
                        formatData,
                        context
                };
                formatMessageMethod.Invoke(null, arr);
            }

            //   Add each IE
            formatData.AddField("Version", message.Version);
            formatData.AddField("Logfile size, Hi", message.LogfileSizeHi);
            formatData.AddField("Logfile size, Lo", message.LogfileSizeLo);

            if (message.OptionalSerialNumber != null)
            {
                formatData.BeginIE("Optional serial number", NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.GetValueText(message.OptionalSerialNumber));
                NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.FormatIE(message.OptionalSerialNumber, formatData, context);
                formatData.EndIE();
            }

            if (message.OptionalSoftwareVersion != null)
            {
                formatData.BeginIE("Optional software version", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.OptionalSoftwareVersion));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.OptionalSoftwareVersion, formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("Work Order Id", message.WorkOrderId);

            if (message.OptionalPriority.HasValue)
            {
                formatData.AddField("Optional priority", message.OptionalPriority);
            }

            if (message.OptionalVoicePhone == null)
            {
                return;
            }

            formatData.BeginIE("Optional voice phone", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.OptionalVoicePhone));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.OptionalVoicePhone, formatData, context);
            formatData.EndIE();

            formatData.AddField("Optional log index", message.OptionalLogIndex);
            formatData.AddField("Optional DTMF time", message.OptionalDtmfTime);
            formatData.AddField("Optional band", message.OptionalBand);
            formatData.AddField("Optional Speech", message.OptionalSpeech);
            formatData.AddField("Optional Psqm", message.OptionalPsqm);

            if (message.OptionalCa.HasValue)
            {
                formatData.AddField("Optional CA", message.OptionalCa);
            }

            formatData.AddField("Optional measurement type", message.OptionalMeasType);

            if (message.OptionalC2i.HasValue)
            {
                formatData.AddField("Optional C2I", message.OptionalC2i);
            }

            if (message.OptionalGprsPred.HasValue)
            {
                formatData.AddField("Optional gprs pred", message.OptionalGprsPred);
            }

            if (message.OptionalLockOnRat.HasValue)
            {
                formatData.AddField("Optional lockon rat", message.OptionalLockOnRat);
            }

            if (message.OptionalPagingGroup.HasValue)
            {
                formatData.AddField("Optional paging group", message.OptionalPagingGroup);
                formatData.AddField("Optional IMP idle", message.OptionalImpIdle);
            }

            formatData.AddField("Optional start year", message.OptionalStartYear);
            formatData.AddField("OptionaL start month", message.OptionalStartMonth);
            formatData.AddField("Optional start day", message.OptionalStartDay);
            formatData.AddField("Optional start time", message.OptionalStartTime);
            formatData.AddField("Optional stop year", message.OptionalStopYear);
            formatData.AddField("Optional stop month", message.OptionalStopMonth);
            formatData.AddField("Optional stop day", message.OptionalStopDay);
            formatData.AddField("Optional stop time", message.OptionalStopTime);

            formatData.BeginIE("Optional min latitude", NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.GetValueText(message.OptionalMinLatitude));
            NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.FormatIE(message.OptionalMinLatitude, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("Optional max latitude", NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.GetValueText(message.OptionalMaxLatitude));
            NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.FormatIE(message.OptionalMaxLatitude, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("Optional min longitude", NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.GetValueText(message.OptionalMinLongitude));
            NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.FormatIE(message.OptionalMinLongitude, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("Optional max longitude", NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.GetValueText(message.OptionalMaxLongitude));
            NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.FormatIE(message.OptionalMaxLongitude, formatData, context);
            formatData.EndIE();

            if (message.OptionalActionDescr != null)
            {
                formatData.BeginIE("Optional action descr", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.OptionalActionDescr));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.OptionalActionDescr, formatData, context);
                formatData.EndIE();
            }

            if (message.OptionalRadioCapability.HasValue)
            {
                formatData.AddField("Optional radio capability", message.OptionalRadioCapability);
            }

            if (message.OptionalDataReduction.HasValue)
            {
                formatData.AddField("Optional data reduction", message.OptionalDataReduction);
            }

            if (message.OptionalOtherPartyPhoneNumber != null)
            {
                formatData.BeginIE("Optional other party phone number", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.OptionalOtherPartyPhoneNumber));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.OptionalOtherPartyPhoneNumber, formatData, context);
                formatData.EndIE();
            }

            if (message.OptionalIndoor != null)
            {
                formatData.AddField("Optional indoor flag", message.OptionalIndoor.IndoorFlag);
                formatData.BeginIE("Optional building", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.OptionalIndoor.Building));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.OptionalIndoor.Building, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Optional building", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.OptionalIndoor.Floor));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.OptionalIndoor.Floor, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Formats the message by using the FormatData object, and adds result to the Parent object 
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool messageTypeFound = false;

      var typedMessage = message as NORRIRA.Decoder.Messages.Mtu.MTULogFileHeader;

      if (typedMessage != null)
      {
        FormatMessage(typedMessage, formatData, context);
        messageTypeFound = true;
      }

      return messageTypeFound;
    }
  }
}
