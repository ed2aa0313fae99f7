/*
 * Supplies the single shared descriptor for the per-antenna active-set RSCP element. Its contract
 * carries an int-to-double dictionary, and its two enumerated dimensions are cell index and
 * antenna. Besides rebuilding elements in FromContract, it maps an active-set cell index to the
 * dictionary key used for each of four antennas. The element's ActiveSetCount takes its key
 * lookups from Instance, and the composer passes Instance to its helper.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents a descriptor for the WcdmaActiveSetCpichRscpPerAntenna information element.
    /// </summary>
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Parallell)]
    [Refinement.Contract.ContractType(typeof (InformationElementContract<IDictionary<int, double>>))]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaActiveSetRscpPerAntenna)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Enumerator, 0,
        InformationElementDimensionIdentity.Index)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Enumerator, 1,
        InformationElementDimensionIdentity.Antenna)]
    public sealed partial class WcdmaActiveSetCpichRscpPerAntennaDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Per-antenna lookup tables from cell index to dictionary key; the cell index is used
        /// directly as the array position.
        /// </summary>
        private readonly int[] keysForAntenna0;
        private readonly int[] keysForAntenna1;
        private readonly int[] keysForAntenna2;
        private readonly int[] keysForAntenna3;

        /// <summary>
        /// Gets the one and only instance of the <see cref="WcdmaActiveSetCpichRscpPerAntennaDescriptor"/>.
        /// </summary>
        /// <returns></returns>
        public static WcdmaActiveSetCpichRscpPerAntennaDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// No bounds check is made here, so an index outside the array throws
        /// IndexOutOfRangeException. ActiveSetCount asks for indices 1 through 6, so that use needs
        /// at least seven entries in the table.
        /// </summary>
        public int GetKeyForAntenna0(int activeSetCellIndex)
        {
            return keysForAntenna0[activeSetCellIndex];
        }

        public int GetKeyForAntenna1(int activeSetCellIndex)
        {
            return keysForAntenna1[activeSetCellIndex];
        }

        public int GetKeyForAntenna2(int activeSetCellIndex)
        {
            return keysForAntenna2[activeSetCellIndex];
        }

        public int GetKeyForAntenna3(int activeSetCellIndex)
        {
            return keysForAntenna3[activeSetCellIndex];
        }

        static WcdmaActiveSetCpichRscpPerAntennaDescriptor()
        {
            OneAndOnlyInstance = new WcdmaActiveSetCpichRscpPerAntennaDescriptor();
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast must match the dictionary contract type named in the attributes, otherwise
            // InvalidCastException is thrown.
            return new WcdmaActiveSetCpichRscpPerAntenna((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }

        private static readonly WcdmaActiveSetCpichRscpPerAntennaDescriptor OneAndOnlyInstance;
    }
}
