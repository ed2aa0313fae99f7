namespace NORRIRA.Services.Settings
{
	using System;
	using System.Runtime.Serialization;
	using System.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business;
	using NORRIRA.Configuration;
    
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class PnScanSettings : PilotScanSettings
    {
        public PnScanSettings()
            : base(ServiceIdentity.PnScan)
        {
            if ((Technologies == null) || (Technologies.Count == 0))
            {
                TechnologyCollection technologies = new TechnologyCollection();
                technologies.Add(new CdmaOne());
                technologies.Add(new Cdma2000());
                technologies.Add(new EvDo());
                Technologies = technologies;
            }
        }

        protected PnScanSettings(Guid instanceIdentity)
            : base(instanceIdentity, ServiceIdentity.PnScan)
        {
        }

        #region ISerializable members

        protected PnScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // mark the serialization
            PersistentSettingsSet.IsCrossDomainSerialize(context);
        }

        /// <summary>
        /// Creates a new instance of this class from the serialized info.
        /// </summary>
        /// <param name="identity">The Guid that represents the created settings object identity.</param>
        /// <returns>A new instance of this class.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new PnScanSettings(identity);
        }


        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // mark the serialization
            PersistentSettingsSet.IsCrossDomainSerialize(context);

            // call the base
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
