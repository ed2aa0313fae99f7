/*
 * Declares hang-up service settings that carry only the executer label. That label is shown with
 * the call-type name and description in the general category, and conversion is resolved to
 * HangUpSettingsConverter.
 */
using System;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Services.SettingsModel
{
	public partial class HangUpSettings : BaseServiceSettings<HangUpSettingsParameters>
	{
		public static readonly Guid DefaultSetIdentity = new Guid("11225200-f765-477e-a4e6-9ceb98989f2a");

		public override bool HasOnlyExecuterLabel
		{
			get { return true; }
		}

		protected override void OnSettingsInitialize(SettingsParametersMetadataProvider<HangUpSettingsParameters> provider) { }
		/// <summary>
		/// Ignores the requested type argument and always resolves the converter type for
		/// HangUpSettingsConverter.
		/// </summary>
		protected override Type OnGetSettingsConverterType<TSettingsConverter>() { return base.OnGetSettingsConverterType<HangUpSettingsConverter>(); }

		protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
		{
			return new Tuple<string, string>(Properties.Resources.StringCallTypeDisplayName, Properties.Resources.StringCallTypeDescription);
		}

		protected override string OnGetExecuterLabelCategory()
		{
			return Properties.Resources.GeneralCategory;
		}
	}
}
