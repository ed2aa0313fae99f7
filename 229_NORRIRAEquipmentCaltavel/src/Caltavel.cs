/*
 * Builds the channels for a piece of equipment and hands each one to a product profile for setup.
 * OnCreateChannel picks a position or scan channel from the descriptor's category, then asks the
 * product found for this equipment's model identity to configure it. A channel joins the result
 * only if that product accepts it. The product is looked up on first use and kept in a field for
 * later calls.
 */
namespace NORRIRA.Equipment.Caltavel
{
	#region Using Directives

	using System.Collections.Generic;

	using NORRIRA.Configuration;
	using NORRIRA.Core.Trace;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.License;
	using NORRIRA.Domain.ServiceModel;
	using NORRIRA.Equipment.Caltavel.Configuration;
	using NORRIRA.Equipment.Caltavel.Settings;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.IdentityRepository;
	using NORRIRA.ServiceModel;
	using NORRIRA.ServiceModel.SettingsModel;

	#endregion Using Directives

	[System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
	public partial class Caltavel : Equipment
	{
		private IProduct product = null;
		/// <summary>
		/// Uses an "as" cast, so this is null when the base settings are not CaltavelSettings.
		/// </summary>
		public new CaltavelSettings Settings => base.Settings as CaltavelSettings;

		protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
		{
			var list = new List<ServiceProviderChannel>();
			ServiceProviderChannel channel = null;

			try
			{
				// Null when the descriptor is not an EquipmentChannelDescriptor; the channel
				// constructors receive it as is.
				var equipmentChannelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
				// Any other category leaves channel null, so the method returns an empty list.
				switch (serviceProviderChannelDescriptor.ChannelCategory)
				{
					case ChannelCategory.Positioning:
						{
							channel = new CaltavelPositionChannel(equipmentChannelDescriptor, Settings);
							break;
						}
					case ChannelCategory.Scanner:
						{
							channel = new CaltavelScanChannel(equipmentChannelDescriptor, Settings);
							break;
						}
				}

				// The product decides whether the channel is kept; a false result leaves it out of
				// the list.
				if ((channel != null) && (Product.Configure(channel)))
				{
					list.Add(channel);
				}
			}
			catch
			{
				// Disposes a channel that was built before the failure, then rethrows the original
				// exception.
				if (channel != null)
				{
					channel.Dispose();
				}
				throw;
			}

			return list;
		}

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				Tracer.Write(TraceCategory.Default, TraceEventType.Critical, "Caltavel.OnDispose");
			}

			base.OnDispose(disposing);
		}

		protected override ServiceProviderDescriptor OnCreateProviderDescriptor() => new CaltavelDescriptor();

		protected override IEquipmentMonitor OnCreateEquipmentMonitor() => new CaltavelEquipmentMonitor(this);

		private IProduct Product
		{
			get
			{
				if (product == null)
				{
					// Caches the match; when the lookup returns null, the next access searches
					// again.
					product = Products.Instance.Find(EquipmentDescriptor.ModelIdentity);
				}

				return product;
			}
		}
	}
}
