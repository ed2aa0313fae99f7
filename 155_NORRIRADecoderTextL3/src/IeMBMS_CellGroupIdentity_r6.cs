using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    ///  Formatting class for IeMBMS_CellGroupIdentity_r6
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_CellGroupIdentity_r6
    {
        /// <summary>
        /// Format of IeMBMS_CellGroupIdentity_r6
        /// </summary>
        /// <param name="ie">IeMBMS_CellGroupIdentity_r6 object that gives the actual data</param>
        /// <param name="formatData">Object that holds the formatted data </param>
        /// <param name="context">Decoder context used while formatting.</param>

        public static void FormatIE(

	    this NORRIRA.Decoder.Messages.L3.IeMBMS_CellGroupIdentity_r6 ie, 
	    NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

	    #region BitStringArray
	    StringBuilder MBMS_CellGroupIdentity_r6_str = new StringBuilder();
	    if (ie._BitStringArray_MBMS_CellGroupIdentity_r6 != null)
	    {
                foreach(byte val in ie._BitStringArray_MBMS_CellGroupIdentity_r6)
		{
						MBMS_CellGroupIdentity_r6_str.Append(string.Format("{0}", val));
				}
			}		
	    string MBMS_CellGroupIdentity_r6_value = MBMS_CellGroupIdentity_r6_str.ToString();
        string MBMS_CellGroupIdentity_r6_result = String.Empty;

	    if ((ie._BitStringArray_MBMS_CellGroupIdentity_r6  != null))
	    {
		formatData.BeginArray("Binary string (Bin)",MBMS_CellGroupIdentity_r6_value);
		foreach(byte val in ie._BitStringArray_MBMS_CellGroupIdentity_r6)
		{
		    MBMS_CellGroupIdentity_r6_result = string.Format("{0}", val);
		    formatData.BeginArrayItem(MBMS_CellGroupIdentity_r6_result);
		    formatData.EndArrayItem();
		}
		formatData.EndArray();
	    }

	    #endregion

        }

        /// <summary>
        /// Retrieves the IEs value text if need be. Typically only used for top level items such as messages.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The string that gives additional information about the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_CellGroupIdentity_r6 ie)
        {
            return string.Empty;

        }


        /// <summary>
        /// Retrieves the name of the IEs value text if need be.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The name of the object </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_CellGroupIdentity_r6 ie)
        {
            return "MBMS_CellGroupIdentity_r6";
        }
    }
}
