using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)8472)]
    [DisplayName("Tvp Command Req")]
    public static class TvpCommandReq
    {
		#region FormatMessage

		/// <summary>
		/// Creates a textual representation of the specified message's contents using the specified text format sink.
		/// </summary>
		/// <param name="message">The message to create textual representation of.</param>
		/// <param name="formatData">The text format sink that receives the contents of the message.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("V_210_", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("TcriType", string.Format("{0} ({1})", message.TvpCommandReqIdType,NORRIRA.Decoder.Text.BraneNia.Tables.TvpCommandReqIdTypeTable.Lookup(message.TvpCommandReqIdType)));				
				formatData.AddField("Sequence_number", message.seqNo);
				if (message.OptionalTCRI_GetProbeMode != null)
				{
					formatData.BeginIE("TCRI_GetProbeMode", IeTCRI_GetProbeMode.GetValueText(message.OptionalTCRI_GetProbeMode));
					IeTCRI_GetProbeMode.FormatIE(message.OptionalTCRI_GetProbeMode, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_SetProbeMode != null)
				{
					formatData.BeginIE("TCRI_SetProbeMode", IeTCRI_SetProbeMode.GetValueText(message.OptionalTCRI_SetProbeMode));
					IeTCRI_SetProbeMode.FormatIE(message.OptionalTCRI_SetProbeMode, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_SetDriverConfiguration != null)
				{
					formatData.BeginIE("TCRI_SetDriverConfiguration", IeTCRI_SetDriverConfiguration.GetValueText(message.OptionalTCRI_SetDriverConfiguration));
					IeTCRI_SetDriverConfiguration.FormatIE(message.OptionalTCRI_SetDriverConfiguration, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_ExecuteTestCode != null)
				{
					formatData.BeginIE("TCRI_ExecuteTestCode", IeTCRI_ExecuteTestCode.GetValueText(message.OptionalTCRI_ExecuteTestCode));
					IeTCRI_ExecuteTestCode.FormatIE(message.OptionalTCRI_ExecuteTestCode, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_GetSoftwareVersion != null)
				{
					formatData.BeginIE("TCRI_GetSoftwareVersion", IeTCRI_GetSoftwareVersion.GetValueText(message.OptionalTCRI_GetSoftwareVersion));
					IeTCRI_GetSoftwareVersion.FormatIE(message.OptionalTCRI_GetSoftwareVersion, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_GetTestCodeVersion != null)
				{
					formatData.BeginIE("TCRI_GetTestCodeVersion", IeTCRI_GetTestCodeVersion.GetValueText(message.OptionalTCRI_GetTestCodeVersion));
					IeTCRI_GetTestCodeVersion.FormatIE(message.OptionalTCRI_GetTestCodeVersion, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_Cleanup != null)
				{
					formatData.BeginIE("TCRI_Cleanup", IeTCRI_Cleanup.GetValueText(message.OptionalTCRI_Cleanup));
					IeTCRI_Cleanup.FormatIE(message.OptionalTCRI_Cleanup, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_SetTimeStampType != null)
				{
					formatData.BeginIE("TCRI_SetTimeStampType", IeTCRI_SetTimeStampType.GetValueText(message.OptionalTCRI_SetTimeStampType));
					IeTCRI_SetTimeStampType.FormatIE(message.OptionalTCRI_SetTimeStampType, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_GetTimeStampType != null)
				{
					formatData.BeginIE("TCRI_GetTimeStampType", IeTCRI_GetTimeStampType.GetValueText(message.OptionalTCRI_GetTimeStampType));
					IeTCRI_GetTimeStampType.FormatIE(message.OptionalTCRI_GetTimeStampType, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_Licensing != null)
				{
					formatData.BeginIE("TCRI_Licensing", IeTCRI_Licensing.GetValueText(message.OptionalTCRI_Licensing));
					IeTCRI_Licensing.FormatIE(message.OptionalTCRI_Licensing, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_Authentication != null)
				{
					formatData.BeginIE("TCRI_Authentication", IeTCRI_Authentication.GetValueText(message.OptionalTCRI_Authentication));
					IeTCRI_Authentication.FormatIE(message.OptionalTCRI_Authentication, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_SetTvpPacking != null)
				{
					formatData.BeginIE("TCRI_SetTvpPacking",IeTCRI_SetTvpPacking.GetValueText(message.OptionalTCRI_SetTvpPacking));
					IeTCRI_SetTvpPacking.FormatIE(message.OptionalTCRI_SetTvpPacking, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_PkiActivateSession != null)
				{
					formatData.BeginIE("TCRI_PkiActivateSession", IeTCRI_PkiActivateSession.GetValueText(message.OptionalTCRI_PkiActivateSession));
					IeTCRI_PkiActivateSession.FormatIE(message.OptionalTCRI_PkiActivateSession, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_PkiAuthentication != null)
				{
					formatData.BeginIE("TCRI_PkiAuthentication", IeTCRI_PkiAuthentication.GetValueText(message.OptionalTCRI_PkiAuthentication));
					IeTCRI_PkiAuthentication.FormatIE(message.OptionalTCRI_PkiAuthentication, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalTCRI_PkiEndSession != null)
				{
					formatData.BeginIE("TCRI_PkiEndSession", IeTCRI_PkiEndSession.GetValueText(message.OptionalTCRI_PkiEndSession));
					IeTCRI_PkiEndSession.FormatIE(message.OptionalTCRI_PkiEndSession, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalNoInDecoder != null)
				{
					formatData.BeginIE("NoInDecoder", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalNoInDecoder));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalNoInDecoder, formatData, context);
					formatData.EndIE();
				}
			}
		}

		#endregion // FormatMessage

		public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq message)
		{
			if (message.TryDecodeMessage())
			{
                string com = string.Empty;

                if (message.OptionalTCRI_GetProbeMode != null)
                {

                    com = string.Format("TCRI_GetProbeMode, Id= {0}", message.OptionalTCRI_GetProbeMode.ProbeId);
                }
                else if (message.OptionalTCRI_SetProbeMode!=null)
                {
                    com = string.Format("TCRI_SetProbeMode, Id= {0}", message.OptionalTCRI_SetProbeMode.ProbeId);
                }
                else if (message.OptionalTCRI_ExecuteTestCode !=null)
                {
                    if (message.OptionalTCRI_ExecuteTestCode.callbackId == 170 || message.OptionalTCRI_ExecuteTestCode.callbackId == 171 || message.OptionalTCRI_ExecuteTestCode.callbackId == 172)
                    {
                        com = string.Format("TCRI_ExecuteTestCode,CB_SIG id={0},block={1},funcion={2}", 
                            message.OptionalTCRI_ExecuteTestCode.callbackId, message.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.controlValue.BlockId, 
                            message.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.controlValue.FunctionId);
                    }
                    else
                    {
                        com = string.Format("TCRI_ExecuteTestCode,CB_SIG id= {0}", message.OptionalTCRI_ExecuteTestCode.callbackId);
                    }
                }
                else if (message.OptionalTCRI_GetSoftwareVersion != null)
                {
                    com = "TCRI_GetSoftwareVersion";
                }
                else if (message.OptionalTCRI_GetTestCodeVersion != null)
                {
                    com = "TCRI_GetTestCodeVersion";
                }
                else if (message.OptionalTCRI_SetTvpPacking != null)
                {
                    com = "TCRI_SetTvpPacking";
                }
                else if (message.OptionalTCRI_PkiActivateSession  != null)
                {
                    com = "TCRI_PkiActivateSession";
                }
                else if (message.OptionalTCRI_PkiAuthentication !=null)
                {
                    com = "TCRI_PkiAuthentication";
                }
                else if (message.OptionalTCRI_PkiEndSession !=null)
                {
                    com = "TCRI_PkiEndSession";
                }

                return com; 
			}
			else
			{
				return string.Empty;
			}
		}

		#region Framework plugin interface
		/// <summary>
		/// Determines whether the plugin provides formatting functionality for the specified message.
		/// </summary>
		/// <param name="message">The message in question.</param>
		/// <returns>True if the plugin provides formatting functionality for the message.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool ret = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq commandReq = message as NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq;
			if (commandReq == null)
			{
				return ret;
			}

			FormatMessage(commandReq, formatData, context);
			ret = true;

			return ret;
		}

		/// <summary>
		/// Returns additional information about the message for showing on a timeline. 
		/// </summary>
		/// <param name="message">Specified message.</param>
		/// <returns>Additional information about the message.</returns>
		public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
		{
			string text = string.Empty;
			NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq commandReq;

			commandReq = message as NORRIRA.Decoder.Messages.BraneNia.TvpCommandReq;
			if (commandReq == null)
				return text;

			text = GetAdditionalInfoText(commandReq);
			return text;
		}

		/// <summary>
		/// Create handler for the message's additional info text.
		/// </summary>
		/// <returns>Handler for the message's additional info text.</returns>
		public static NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler(TvpCommandReq.GetAdditionalInfoText);
		}
		#endregion // Framework plugin interface
	}
}
