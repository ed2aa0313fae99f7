/*
 * Provides the hang-up settings converter, whose source settings type is named by the hang-up form
 * title resource and which takes no values from source properties.
 */
using System.Collections.Generic;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.SettingsModel
{
	internal class HangUpSettingsConverter : ServiceSettingsConverter<HangUpSettings, HangUpSettingsParameters>
	{
		public HangUpSettingsConverter(IServiceSettingsManager serviceSettingsManager)
			: base(serviceSettingsManager) { }

		public override string SourceSettingsType
		{
			get { return Resources.FormHangupSetup_Title; }
		}

		/// <summary>
		/// Returns the supplied set as is; no entries of sourceProperties are read.
		/// </summary>
		protected override HangUpSettingsParameters OnToParameters(HangUpSettingsParameters set, Dictionary<string, string> sourceProperties)
		{
			return set;
		}
	}
}
