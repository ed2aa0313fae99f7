#region

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;

#endregion

namespace NORRIRA.AcuDevices
{
	/// <summary>
	///     Declares a configuration section handler.
	/// </summary>
	public sealed class AcuDeviceConfigurationSection : SerializableConfigurationSection
	{
		#region Constants

		private const string SectionName = "acuDeviceConfiguration";
		private const string ElementNameAcuR2Parameter = "acuR2Parameter";

		#endregion

		#region Methods

		/// <summary>
		///     Creates a convert configuration section from resource config file.
		/// </summary>
		/// <returns>A convert configuration section.</returns>
		public static AcuDeviceConfigurationSection CreateConfigurationSection()
		{
			try
			{
				ConfigurationManager.RefreshSection(SectionName);

				using (var configSource = ConfigurationSourceFactory.Create())
				{
					return (AcuDeviceConfigurationSection)configSource.GetSection(SectionName)
						?? new AcuDeviceConfigurationSection();
				}
			}
			catch
			{
				throw;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets the element containing the acu setting.
		/// </summary>
		/// <value>The acu r2 parameter.</value>
		[ConfigurationProperty(ElementNameAcuR2Parameter)]
		public AcuR2ParameterElement AcuR2Parameter => (AcuR2ParameterElement)this[ElementNameAcuR2Parameter];

		#endregion
	}
}
