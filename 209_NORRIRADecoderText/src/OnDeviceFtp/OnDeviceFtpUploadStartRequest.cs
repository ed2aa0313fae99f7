/*
 * Writes the fields of an FTP upload start request as text. After a successful decode, it first
 * runs a format method found by reflection and then adds the fixed fields in a set sequence. Each
 * optional UTF-8 string is formatted inside its own IE block, headed by that string's name and
 * value text. Only the untyped overload is public: it casts the message, reports whether it
 * matched, and leaves the work to the private typed method.
 */
namespace NORRIRA.Decoder.Text.OnDeviceFtp {
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    [global::NORRIRA.Decoder.Framework.Text.Message(global::NORRIRA.IdentityRepository.MessageIdentity.OnDeviceFtpUploadStartRequest)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("FTP Upload Start Request")]
    public static class OnDeviceFtpUploadStartRequest {
            /// <summary>
            /// Formats the message.
            /// </summary>
            /// <param name="message">The message.</param>
            /// <param name="formatData">The Format Data.</param>
            /// <param name="context">The context.</param>
            private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStartRequest message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
                // A message that fails to decode produces no output at all.
                if (!message.TryDecodeMessage()) {
                    return;
                }
                // The lookup uses this message's own full type name in this assembly; any method
                // found runs before the fields below, with the same three arguments.
                var formatMessageMethodInfo = Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStartRequest", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethodInfo != null) {
                    formatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

			 // Each length field comes before its optional string, and a null string leaves only
			 // the length in the output.
			 formatData.AddField("Source File Length", message.SourceFileLength);
			if (message.OptionalSourceFile != null) {
				// The block header takes its name and value text from the string item, and
				// FormatIE adds the inner fields before EndIE closes the block.
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.GetName(message.OptionalSourceFile), NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.GetValueText(message.OptionalSourceFile));
					NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.FormatIE(message.OptionalSourceFile, formatData, context);
				formatData.EndIE();
			}

			 formatData.AddField("Size To Upload", message.SizeToUpload);
			 formatData.AddField("Target File Length", message.TargetFileLength);
			if (message.OptionalTargetFile != null) {
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.GetName(message.OptionalTargetFile), NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.GetValueText(message.OptionalTargetFile));
					NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.FormatIE(message.OptionalTargetFile, formatData, context);
				formatData.EndIE();
			}

			 formatData.AddField("FTP Mode", message.FtpMode);
			 // Two fields share this line, and the local data port is added before the account
			 // length.
			 formatData.AddField("Local Data Port", message.LocalDataPort); 			 formatData.AddField("Account Length", message.AccountLength);
			if (message.OptionalAccount != null) {
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.GetName(message.OptionalAccount), NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.GetValueText(message.OptionalAccount));
					NORRIRA.Decoder.Text.SharedUtility.IeUtf8StringNullTerminated.FormatIE(message.OptionalAccount, formatData, context);
				formatData.EndIE();
			}

			 // Two fields share this line, and the maximum transfer duration is added before the
			 // delete-after-upload flag.
			 formatData.AddField("Maximum Transfer Duration", message.MaximumTransferDuration); 			 formatData.AddField("Delete after upload", message.DeleteAfterUpload);
			 formatData.AddField("Maximum Network Idle Time", message.MaximumNetworkIdleTime);
			}

			/// <summary>
			/// Formats the message.
			/// </summary>
			/// <param name="message">The message.</param>
			/// <param name="formatData">The Format Data.</param>
			/// <param name="context">The context.</param>
			public static bool FormatMessage(NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
			{
				bool ret = false;

				// Any other message type casts to null, so nothing is formatted and false is
				// returned.
				var o = message as NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadStartRequest;
				if (o != null)
				{
					FormatMessage(o, formatData, context);
					ret = true;
				}
				return ret;
			}
	}
}
