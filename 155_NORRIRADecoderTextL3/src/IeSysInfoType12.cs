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
	public static class IeSysInfoType12
	{
        /// <summary> 
        /// Formats an SysInfoType12 object. 
        /// 
        /// System information blocks are the basic means to organize and distinguish the system information.
        /// 9.1 Contents of a system information block SIB type 12
        /// Type of SIB				12
		/// Reference to table	9.2.1.69
        /// </summary>
        /// <param name="ie">The ie to decode.</param>
        /// <param name="formatData">The data to format the result with.</param>
        /// <param name="context">The handler context.</param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12 ie, FormatData formatData, TextDecoderContext context )
		{
			if (ie.Optionalfach_MeasurementOccasionInfo != null)
			{
				formatData.BeginIE("fach-MeasurementOccasionInfo", IeFACH_MeasurementOccasionInfo.GetValueText(ie.Optionalfach_MeasurementOccasionInfo));
				IeFACH_MeasurementOccasionInfo.FormatIE(ie.Optionalfach_MeasurementOccasionInfo, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("measurementControlSysInfo", IeMeasurementControlSysInfo.GetValueText(ie.measurementControlSysInfo));
			IeMeasurementControlSysInfo.FormatIE(ie.measurementControlSysInfo, formatData, context);
			formatData.EndIE();
			if (ie.Optionalv4b0NonCriticalExtensions != null)
			{
				if (ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType12_v4b0ext != null)
				{
					formatData.BeginIE("sysInfoType12-v4b0ext", IeSysInfoType12_v4b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType12_v4b0ext));
					IeSysInfoType12_v4b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.OptionalsysInfoType12_v4b0ext, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension != null)
				{
					formatData.BeginIE("sysInfoType12-v590ext", IeSysInfoType12_v590ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.sysInfoType12_v590ext));
					IeSysInfoType12_v590ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.sysInfoType12_v590ext, formatData, context);
					formatData.EndIE();
					if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions != null)
					{
						formatData.BeginIE("sysInfoType12-v690ext", IeSysInfoType12_v690ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.sysInfoType12_v690ext));
						IeSysInfoType12_v690ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.sysInfoType12_v690ext, formatData, context);
						formatData.EndIE();
						if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions != null)
						{
							formatData.BeginIE("sysInfoType12-v6b0ext", IeSysInfoType12_v6b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.sysInfoType12_v6b0ext));
							IeSysInfoType12_v6b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.sysInfoType12_v6b0ext, formatData, context);
							formatData.EndIE();
							if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv7b0NonCriticalExtensions != null)
							{
								formatData.BeginIE("sysInfoType12-v7b0ext", IeSysInfoType12_v7b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.sysInfoType12_v7b0ext));
								IeSysInfoType12_v7b0ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.sysInfoType12_v7b0ext, formatData, context);
								formatData.EndIE();
								if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalva80NonCriticalExtensions != null)
								{
									formatData.BeginIE("sysInfoType12-va80ext", IeSysInfoType12_va80ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType12_va80ext));
									IeSysInfoType12_va80ext_IEs.FormatIE(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType12_va80ext, formatData, context);
									formatData.EndIE();
									object OptionalnonCriticalExtensions = ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtension.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions.Optionalv7b0NonCriticalExtensions.Optionalva80NonCriticalExtensions.OptionalnonCriticalExtensions;
									
								}
							}
						}
					}
				}
			}
        }
        

        /// <summary>
        /// Get the value text for the generated string.
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12 ie)
        {
        	return string.Empty;           
        }
        
        /// <summary> 
        /// Get the name for this ie. 
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12 ie )
        {
        	return "SysInfoType12";
        }
       
	}	
}
