using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCqiFeedbackType
	{
		public static void FormatIE(this Tm.IeCqiFeedbackType ie, FormatData formatData, TextDecoderContext context)
		{

            string aperiodic = String.Empty;
            aperiodic = string.Format("{0}", ie.Aperiodic);
            formatData.AddField("document/section/content/main/field/aperiodic", aperiodic);

            string periodic = string.Empty;
            periodic = string.Format("{0}", ie.Periodic);
            formatData.AddField("document/section/content/main/field/periodic", periodic);
		}

		public static string GetValueText( this Tm.IeCqiFeedbackType ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeCqiFeedbackType ie )
		{
			return "Cqi Feedback Type";
		}
	}
}
