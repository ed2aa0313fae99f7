namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework.Text;
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework;
	
	using NORRIRA.Decoder.Text.SharedUtility;
	
	/// <summary>	
	/// Generated code. 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType10
	{
        /// <summary> 
        /// Formats an SysInfoType10 object. 
        /// 
        /// System information blocks are the basic means to organize and distinguish the system information.
        /// 9.1 Contents of a system information block SIB type 10
        /// Type of SIB				10
		/// Reference to table	9.2.1.16
        /// </summary>
        /// <param name="ie">The ie to decode.</param>
        /// <param name="formatData">The data to format the result with.</param>
        /// <param name="context">The handler context.</param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType10 ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.BeginIE("dummy", IeDRAC_SysInfoList.GetValueText(ie.dummy));
			IeDRAC_SysInfoList.FormatIE(ie.dummy, formatData, context);
			formatData.EndIE();
			object OptionalnonCriticalExtensions = ie.OptionalnonCriticalExtensions;
			
        }
        

        /// <summary>
        /// Get the value text for the generated string.
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType10 ie)
        {
        	return string.Empty;           
        }
        
        /// <summary> 
        /// Get the name for this ie. 
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType10 ie )
        {
        	return "SysInfoType10";
        }
       
	}	
}
