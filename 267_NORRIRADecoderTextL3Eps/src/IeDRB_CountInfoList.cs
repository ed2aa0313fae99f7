namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;

	using System.Linq;
	using System.Text;

	/// <summary>
	/// Provides Text File formatting operations for the DRB_CountInfoList Information Element.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDRB_CountInfoList
	{
		#region Methods

		/// <summary>
		/// Formats the specified Text File format.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountInfoList ie, FormatData formatData, TextDecoderContext context)
		{
			string message29 = string.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("", 55475), string.Empty);
				foreach(var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(message29);
					IeDRB_CountInfo.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			} 
		}

		/// <summary>
		/// Retrieves the value from the specified byte array as a string.
		/// </summary>
		/// <param name="ie">The Information Element to retrieve the value from.</param>
		/// <returns>Value as a string.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountInfoList ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Obtains the name of the information element.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <returns>Name of the Information Element.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountInfoList ie)
		{
			return gnga8s.qfuvok("", 7051);
		}
		#endregion
	}
}
