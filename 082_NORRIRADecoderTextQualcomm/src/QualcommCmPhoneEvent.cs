using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommCmPhoneEvent)]
    [DisplayName("CM Phone Event")]
	public static class QualcommCmPhoneEvent {

		private static void FormatMessage(
			Messages.Qualcomm.QualcommCmPhoneEvent message,
			FormatData formatData, TextDecoderContext context) {

			// Try decode message

            if (message.TryDecodeMessage()) { 


            MethodInfo formatSubversionMethod = TextUtility.GetFormatMessageMethod(

				"FormatSubversion_", Assembly.GetExecutingAssembly());

			if (formatSubversionMethod != null) {

				formatSubversionMethod.Invoke(null,

					new object[] { message, formatData, context });

            }
                formatData.AddField("Version", message.Version);




				if ((object)(message.OptionalVersion3) != null) {
                    formatData.AddField("PH Event", message.OptionalVersion3.PH_Event);
                    formatData.AddField("Is In Use", message.OptionalVersion3.IsInUse);
                    formatData.AddField("Operating Mode", message.OptionalVersion3.OperatingMode);
                    formatData.AddField("Test Control Type", message.OptionalVersion3.TestControlType);
                    formatData.AddField("Cdma Lock Mode", message.OptionalVersion3.CdmaLockMode);
                    formatData.AddField("Answer Voice", message.OptionalVersion3.AnswerVoice);
                    formatData.AddField("Mode Preference", message.OptionalVersion3.ModePreference);
                    formatData.AddField("Preference Term", message.OptionalVersion3.PreferenceTerm);
                    formatData.AddField("Acquisition Order Preference", message.OptionalVersion3.AcquisitionOrderPreference);
                    formatData.AddField("Service Domain Preference", message.OptionalVersion3.ServiceDomainPreference);
                    formatData.AddField("Band Preference", message.OptionalVersion3.BandPreferenceBitmask);
                    formatData.AddField("Band Preference Lte", message.OptionalVersion3.BandPreferenceLteBitmask);
                    formatData.AddField("Roaming Preference", message.OptionalVersion3.RoamingPreference);
                    formatData.AddField("Nam Selection", message.OptionalVersion3.NamSelection);
                    formatData.AddField("Current Nam", message.OptionalVersion3.CurrentNam);
                    formatData.AddField("Packet State", message.OptionalVersion3.PacketState);
                    formatData.AddField("Hybrid Preference", message.OptionalVersion3.HybridPreference);
                    formatData.AddField("Network Selection Mode Preference", message.OptionalVersion3.NetworkSelectionModePreference);
                    formatData.BeginIE(IePlmnIdentity.GetName(message.OptionalVersion3.PLMN), IePlmnIdentity.GetValueText(message.OptionalVersion3.PLMN));
                    IePlmnIdentity.FormatIE(message.OptionalVersion3.PLMN, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("Is Cdma Subscription Available", message.OptionalVersion3.IsCdmaSubscriptionAvailable);
                    formatData.AddField("Is Gsm Wcdma Subscription Available", message.OptionalVersion3.IsGsmWcdmaSubscriptionAvailable);
                    formatData.AddField("RTRECONFIG", message.OptionalVersion3.RTREConfig);
                    formatData.AddField("RTRE Control", message.OptionalVersion3.RTREControl);
                    formatData.AddField("Orig Service Domain Preference", message.OptionalVersion3.OrigServiceDomainPreference);
                    formatData.AddField("DDTM Preference", message.OptionalVersion3.DDTMPreference);
                    formatData.AddField("Current DDTM Status", message.OptionalVersion3.CurrentDDTMStatus);
                    formatData.AddField("DDTM Action", message.OptionalVersion3.DDTMActionBitmask);
                    formatData.AddField("Number Of DDTM Service Options", message.OptionalVersion3.NumberOfDDTMServiceOptions);
                    if (message.OptionalVersion3.ServiceOptions != null) {
                        formatData.BeginArray("Service Options", string.Empty);
                        foreach (ushort serviceoptionsItem in message.OptionalVersion3.ServiceOptions) {
                            ushort serviceoptions = serviceoptionsItem;
                            string serviceoptionsItemText = string.Empty;
                            serviceoptionsItemText = string.Format("{0}", serviceoptions);
                            formatData.BeginArrayItem(serviceoptionsItemText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField("CPHS Allowed", message.OptionalVersion3.CPHSAllowed);
                    formatData.AddField("Allow Line Switching Service", message.OptionalVersion3.ALSAllowed);
                    formatData.AddField("Line", message.OptionalVersion3.Line);
                    formatData.AddField("Line switching", message.OptionalVersion3.LineSwitching);
                    formatData.AddField("Requesting Client Id", message.OptionalVersion3.RequestingClientId);
                    formatData.AddField("MSM id", message.OptionalVersion3.MsmId);
                    formatData.AddField("Orig DDTM Action Bitmask", message.OptionalVersion3.OrigDDTMActionBitmask);
                }
            }

        }

		public static bool FormatMessage(DataModel.Message message,
			FormatData formatData, TextDecoderContext context) {
			#pragma warning disable 0219
			bool isFormatted = false;
			#pragma warning restore 0219

			var typedMessage =
				message as Messages.Qualcomm.QualcommCmPhoneEvent;
			if (typedMessage != null) {
				FormatMessage(typedMessage, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}

	}

}
