/*
 * Describes the pilot PN value of a CDMA EV-DO pilot scan, keyed by value along channel and pilot
 * PN, and names the contract type that carries it as a dictionary of int to int. FromContract
 * rebuilds an element from such a contract. The single shared instance comes from the static
 * constructor.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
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

    [Description(InformationElementIdentity.CdmaEvdoPilotScanPilotPn)]
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    [MeasurementCategory(MeasurementCategory.Signaling)]

    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByValue, 0, InformationElementDimensionIdentity.CdmaEvdoPilotSetChannel)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByValue, 1, InformationElementDimensionIdentity.CdmaEvdoPilotSetPilotPn)]
    [MiscCategory(MiscCategory.CdmaEvdoPilotScan)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    public sealed partial class CdmaEvdoPilotScanPilotPnDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        private static readonly CdmaEvdoPilotScanPilotPnDescriptor OneAndOnlyInstance;

        public static CdmaEvdoPilotScanPilotPnDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Casting through object lets this compile whatever the relation between the two
            // contract types. At run time it throws InvalidCastException unless the argument
            // really is an InformationElementContract<IDictionary<int, int>>.
            return new CdmaEvdoPilotScanPilotPn((InformationElementContract<IDictionary<int, int>>)(object)informationElementContract);
        }

        static CdmaEvdoPilotScanPilotPnDescriptor()
        {
            OneAndOnlyInstance = new CdmaEvdoPilotScanPilotPnDescriptor();
        }
    }

}
