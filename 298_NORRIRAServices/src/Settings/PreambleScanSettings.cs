/*
 * Scan settings for the PreambleScan service that reuse PilotScanSettings, differing only in the
 * service identity and the default technology list.
 */
namespace NORRIRA.Services.Settings
{
	using System;
	using System.Runtime.Serialization;
	using System.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business;
	using NORRIRA.Configuration;

    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PreambleScanSettings : PilotScanSettings
        {
            /// <summary>
            /// Calls the ServiceIdentity base constructor, so the TdScdma default is skipped; if
            /// nothing is loaded, the list becomes a single Wimax entry.
            /// </summary>
            public PreambleScanSettings()
            : base(ServiceIdentity.PreambleScan)
            {
                if ((Technologies == null) || (Technologies.Count == 0))
                {
                    TechnologyCollection technologies = new TechnologyCollection();
                    technologies.Add(new Wimax());
                    Technologies = technologies;
               }
            }

            protected PreambleScanSettings(Guid identity)
            : base(identity, ServiceIdentity.PreambleScan)
            {
            }

            protected PreambleScanSettings(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                // mark the serialization
                PersistentSettingsSet.IsCrossDomainSerialize(context);
            }

            protected override void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                // mark the serialization
                PersistentSettingsSet.IsCrossDomainSerialize(context);

                // call the base
                base.GetObjectData(info, context);
            }

            /// <summary>
            /// Creates further sets with the PreambleScan identity; they get no Wimax default,
            /// since only the parameterless constructor adds it.
            /// </summary>
            protected override ScanBaseSettings OnCreateScanSet(Guid identity)
            {
                return new PreambleScanSettings(identity);
            }
        }
    }
