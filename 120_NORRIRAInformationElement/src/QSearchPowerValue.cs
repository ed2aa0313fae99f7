namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	
    // This enum stands again in DirectionEnums.cs with the numbers the code gives (3GPP Qsearch: 0-6 below, 7 always,
    // 8-14 above, 15 never), which the composer casts the reported number to; this repeat stays out of the build.
#if REPEATED_QSEARCHPOWERVALUE
	/// <summary>
	/// Enumerates the possible values of the Q-Search Power IE. Q Search Power is the power value above 
	/// which a pilot is considered while considering handoffs.
	/// </summary>
    public enum QSearchPowerValue
    {
		/// <summary>
        /// Pilot is below -98 dB
        /// </summary>
        BelowMinus98,  

		/// <summary>
        /// Pilot is below -94 dB
        /// </summary>
        BelowMinus94,  

		/// <summary>
        /// Pilot is below -90 dB
        /// </summary>
        BelowMinus90,  

		/// <summary>
        /// Pilot is below -86 dB
        /// </summary>
        BelowMinus86,  

		/// <summary>
        /// Pilot is below -82 dB
        /// </summary>
        BelowMinus82,  

		/// <summary>
        /// Pilot is below -78 dB
        /// </summary>
        BelowMinus78,  

		/// <summary>
        /// Pilot is below -74 dB
        /// </summary>
        BelowMinus74,  

		/// <summary>
        /// Pilot is above -78 dB
        /// </summary>
        AboveMinus78,  

		/// <summary>
        /// Pilot is above -74 dB
        /// </summary>
        AboveMinus74,  

		/// <summary>
        /// Pilot is above -70 dB
        /// </summary>
        AboveMinus70,  

		/// <summary>
        /// Pilot is above -66 dB
        /// </summary>
        AboveMinus66,  

		/// <summary>
        /// Pilot is above -62 dB
        /// </summary>
        AboveMinus62,  

		/// <summary>
        /// Pilot is above -58 dB
        /// </summary>
        AboveMinus58,  

		/// <summary>
        /// Pilot is above -54 dB
        /// </summary>
        AboveMinus54,  

		/// <summary>
        /// Pilot is 'not' above threshold
        /// </summary>
        Never,          

		/// <summary>
        /// Pilot is always above threshold
        /// </summary>
        Always,         
    }
#endif

	public static class ExtendsQSearchPowerValue
    {
    	private static readonly Dictionary<QSearchPowerValue, string> QSearchPowerValueStrings;
        
    	public static string StringValue(this QSearchPowerValue value)
        {
        	string text;
            QSearchPowerValueStrings.TryGetValue(value, out text);
            return text ?? String.Empty;
		}

		static ExtendsQSearchPowerValue()
        {
        	QSearchPowerValueStrings = new Dictionary<QSearchPowerValue, string>
            {
            	{ QSearchPowerValue.BelowMinus98, "below Min(-98)" }, 
            	{ QSearchPowerValue.BelowMinus94, "below -94 (-Ecp/Io)" }, 
            	{ QSearchPowerValue.BelowMinus90, "below Max(-90)" }, 
            	{ QSearchPowerValue.BelowMinus86, "below -86 (-4.3 dB)" }, 
            	{ QSearchPowerValue.BelowMinus82, "below -90 (-Ecp/Io)" }, 
            	{ QSearchPowerValue.BelowMinus78, "below -82 (-4.3 dB)" }, 
				{ QSearchPowerValue.BelowMinus74, "below -78 (-Ecp/Io)" }, 
            	{ QSearchPowerValue.AboveMinus78, "above -78 (-Ecp/Io)" }, 
            	{ QSearchPowerValue.AboveMinus74, "above -74 (-4.3 dB)" }, 
            	{ QSearchPowerValue.AboveMinus70, "above Min(-70)" }, 
            	{ QSearchPowerValue.AboveMinus66, "above -66 (-Ecp/Io)" }, 
            	{ QSearchPowerValue.AboveMinus62, "above -62 (-4.3 dB)" }, 
            	{ QSearchPowerValue.AboveMinus58, "above Max(-58)" }, 
				{ QSearchPowerValue.AboveMinus54, "above -54 (-Ecp/Io)" }, 
				{ QSearchPowerValue.Never, "Pilot is not above T_Add" }, 
				{ QSearchPowerValue.Always, "Pilot is always above T_Add (when reported)" }, 
            };
    	}
	}
}
