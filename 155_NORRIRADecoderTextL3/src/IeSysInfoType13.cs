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
	public static class IeSysInfoType13
	{
        /// <summary> 
        /// Formats an SysInfoType13 object. 
        /// 
        /// System information blocks are the basic means to organize and distinguish the system information.
        /// 9.1 Contents of a system information block SIB type 13
        /// Type of SIB				13
		/// Reference to table	9.2.1.70
        /// </summary>
        /// <param name="ie">The ie to decode.</param>
        /// <param name="formatData">The data to format the result with.</param>
        /// <param name="context">The handler context.</param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType13 ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.BeginIE("cn-DomainSysInfoList", IeCN_DomainSysInfoList.GetValueText(ie.cn_DomainSysInfoList));
			IeCN_DomainSysInfoList.FormatIE(ie.cn_DomainSysInfoList, formatData, context);
			formatData.EndIE();
			if (ie.Optionalue_IdleTimersAndConstants != null)
			{
				formatData.BeginIE("ue-IdleTimersAndConstants", IeUE_IdleTimersAndConstants.GetValueText(ie.Optionalue_IdleTimersAndConstants));
				IeUE_IdleTimersAndConstants.FormatIE(ie.Optionalue_IdleTimersAndConstants, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcapabilityUpdateRequirement != null)
			{
				formatData.BeginIE("capabilityUpdateRequirement", IeCapabilityUpdateRequirement.GetValueText(ie.OptionalcapabilityUpdateRequirement));
				IeCapabilityUpdateRequirement.FormatIE(ie.OptionalcapabilityUpdateRequirement, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalv3a0NonCriticalExtensions != null)
			{
				formatData.BeginIE("sysInfoType13-v3a0ext", IeSysInfoType13_v3a0ext_IEs.GetValueText(ie.Optionalv3a0NonCriticalExtensions.sysInfoType13_v3a0ext));
				IeSysInfoType13_v3a0ext_IEs.FormatIE(ie.Optionalv3a0NonCriticalExtensions.sysInfoType13_v3a0ext, formatData, context);
				formatData.EndIE();
				if (ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
				{
					formatData.BeginIE("sysInfoType13-v4b0ext", IeSysInfoType13_v4b0ext_IEs.GetValueText(ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.sysInfoType13_v4b0ext));
					IeSysInfoType13_v4b0ext_IEs.FormatIE(ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.sysInfoType13_v4b0ext, formatData, context);
					formatData.EndIE();
					if (ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
					{
						formatData.BeginIE("sysInfoType13-v770ext", IeSysInfoType13_v770ext_IEs.GetValueText(ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType13_v770ext));
						IeSysInfoType13_v770ext_IEs.FormatIE(ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType13_v770ext, formatData, context);
						formatData.EndIE();
						object OptionalnonCriticalExtensions = ie.Optionalv3a0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions;
						
					}
				}
			}
        }
        

        /// <summary>
        /// Get the value text for the generated string.
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType13 ie)
        {
        	return string.Empty;           
        }
        
        /// <summary> 
        /// Get the name for this ie. 
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType13 ie )
        {
        	return "SysInfoType13";
        }
       
	}	
}
