using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IeMeas_Float class)
    ///<summary>
    ///Methods to Format the contents of a structure IeMeas_Float.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeas_Float
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IeMeas_Float ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
			// Handling common IEs on top of decoded message for the IeMeas_Float IE
            formatData.AddField("Mantissa", ie.Mantissa);
            formatData.AddField("Exp", ie.Exp);
        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IeMeas_Float ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IeMeas_Float ie)
        {
            return "Meas_Float";
        }
    }
    #endregion
}
