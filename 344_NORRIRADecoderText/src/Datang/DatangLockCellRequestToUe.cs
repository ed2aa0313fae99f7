namespace NORRIRA.Decoder.Text.Datang
{
	using System;
	using System.Reflection;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;

	/// <summary>
	/// Class DatangLockCellRequestToUe.
	/// </summary>
	[DisplayName("Lock Cell Request")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DatangLockCellRequestToUe)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DatangLockCellRequestToUe
	{
		/// <summary>
		/// Format message.
		/// </summary>
		/// <param name="message">The messeage.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangLockCellRequestToUe message,
			FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("parameters", Assembly.GetExecutingAssembly());
				if(null != methodInfo)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Cell Lock Type", message.CellLockType);
				if(null != message.OptionalLockTd)
				{
					formatData.AddField("Cell Parameter Id", message.OptionalLockTd.CellParameterId);
					formatData.BeginIE(IeUarfcn.GetName(message.OptionalLockTd.Uarfcn),
						IeUarfcn.GetValueText(message.OptionalLockTd.Uarfcn));
					IeUarfcn.FormatIE(message.OptionalLockTd.Uarfcn, formatData, context);
					formatData.EndIE();
				}

				if(null != message.OptionalLockGsm)
				{
					formatData.AddField("BSIC", message.OptionalLockGsm.Bsic);
					formatData.AddField("ARFCN", message.OptionalLockGsm.Arfcn);
				}
			}
		}


		/// <summary>
		/// Format message.
		/// </summary>
		/// <param name="message">The messeage.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
			TextDecoderContext context)
		{
			bool ok = false;
			var _message = message as NORRIRA.Decoder.Messages.Datang.DatangLockCellRequestToUe;

			if(_message != null)
			{
				FormatMessage(_message, formatData, context);
				ok = true;
			}

			return ok;
		}
	}
}
