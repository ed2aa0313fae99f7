using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.CodeDom.Compiler;
using System.ServiceModel;
using NORRIRA.Decoder.Messages.L3;
using Tables = NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// This class provides text decoding for the IE SysInfoType20, which is a top-level IE.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType20
	{
		/// <summary>
		/// Generates enhanced text format for the IE.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <param name="formatData">The formatting control structure.</param>
		/// <param name="context">Context for the text decoder.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType20 ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.OptionalhNBName != null)
            {
                formatData.BeginIE("hNBName", IeHNBName.GetValueText(ie.OptionalhNBName));
                IeHNBName.FormatIE(ie.OptionalhNBName, formatData, context);
                formatData.EndIE();
            }
		}

		/// <summary>
		/// Gets a summary of the IE's decoded values.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <returns>Summary string of notable IE fields.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType20 ie)
		{
			return string.Empty;
		}

        /// <summary>
        /// Gets the name of the IE.
        /// </summary>
        /// <param name="ie">The IE being decoded.</param>
        /// <returns>The name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType20 ie)
        {
            return "SysInfoType20";
        }
    }
}
