/*
 * Describes products that pair a hardware identity with a service provider type and prepare the
 * channels created for that hardware. BaseProduct stores both values once, in its constructor, and
 * passes Configure on to a virtual hook only for a DorlerenChannel. GenericDorleren overrides that
 * hook to give the channel a port and two command sequence messages.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Dorleren.Configuration;
using NORRIRA.Equipment.Dorleren.Port;
using NORRIRA.Equipment.Dorleren.Settings;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Dorleren.Adapter.Packets;
using NORRIRA.Equipment.Dorleren.Adapter;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Dorleren.Configuration.Product
{
	#region BaseProduct
	public abstract class BaseProduct : IProduct
	{
        private Identity m_identity;
        private Type m_serviceProviderType;

        /// <summary>
        /// Only a DorlerenChannel is configured. Any other value, including null, is ignored without
        /// error.
        /// </summary>
        public void Configure(object value)
        {
            if (value is DorlerenChannel)
                ConfigureDorlerenChannel(value as DorlerenChannel);
        }

        /// <summary>
        /// Derived products decide from a model string whether they match it.
        /// </summary>
        public abstract bool IsKindOf(string model);

		public Identity Identity
		{
			get { return m_identity; }

			private set { m_identity = value; }
		}

		public Type ServiceProviderType
		{
			get { return m_serviceProviderType; }
			private set { m_serviceProviderType = value; }
		}

		protected BaseProduct(Identity identity, Type serviceProviderType)
		{
			Identity = identity;
			ServiceProviderType = serviceProviderType;
		}

		/// <summary>
		/// The default hook does nothing, so a product that does not override it leaves the channel
		/// as it was created.
		/// </summary>
		protected virtual void ConfigureDorlerenChannel(DorlerenChannel dorlerenChannel) { }

		protected virtual void ConfigureSettings(DorlerenSettings dorlerenSettings) { }
	}
	#endregion

	#region GenericDorleren
	public class GenericDorleren : BaseProduct
    {
        public GenericDorleren()
            : base(NORRIRA.IdentityRepository.Dorleren.Generic, typeof(NORRIRA.Equipment.Dorleren.Dorleren))
        {
        }

        public override bool IsKindOf(string model)
        {
            // Returns false for every model, so this product never matches a model string through
            // this test.
            return false;
        }

        protected override void ConfigureDorlerenChannel(DorlerenChannel dorlerenChannel)
		{
			DorlerenChannelDescriptor channelDescription = dorlerenChannel.ChannelDescriptor;

			// A channel without a descriptor is left with no port and no command sequence
			// messages.
			if (channelDescription == null)
                return;

            // Assigning a new port replaces any port the channel already had.
            dorlerenChannel.Port = new DorlerenPort();

            dorlerenChannel.AddCommandSequenceMessage(new StartPVTPacket());

            dorlerenChannel.AddCommandSequenceMessage(new StopPVTPacket());
		}		
	}
	#endregion
}
