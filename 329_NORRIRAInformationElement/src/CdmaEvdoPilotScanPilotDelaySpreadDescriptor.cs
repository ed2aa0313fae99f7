/*
 * Describes the delay-spread value of a CDMA EV-DO pilot scan to the framework through attributes.
 * They tag its identity, radio technology and categories, and they key its integer values by value
 * along two dimensions, dimension 0 for the pilot-set channel and dimension 1 for the pilot PN. A
 * single instance is built in the static constructor and handed out through Instance.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel; // Because this makes the code simpler 
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;

    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;

    [Description(InformationElementIdentity.CdmaEvdoPilotScanPilotDelaySpread)]
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    
    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByValue, 0, InformationElementDimensionIdentity.CdmaEvdoPilotSetChannel)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByValue, 1, InformationElementDimensionIdentity.CdmaEvdoPilotSetPilotPn)]
    [MiscCategory(MiscCategory.CdmaEvdoPilotScan)]
    public sealed partial class CdmaEvdoPilotScanPilotDelaySpreadDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Assigned once by the static constructor; readonly stops any later code from replacing
        /// it.
        /// </summary>
        private static readonly CdmaEvdoPilotScanPilotDelaySpreadDescriptor OneAndOnlyInstance;

        public static CdmaEvdoPilotScanPilotDelaySpreadDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// C# runs this before the first access to any static member, so the first read of Instance
        /// already sees the built object.
        /// </summary>
        static CdmaEvdoPilotScanPilotDelaySpreadDescriptor()
        {
            OneAndOnlyInstance = new CdmaEvdoPilotScanPilotDelaySpreadDescriptor();
        }
    }

}
