/*
 * Holds one downlink EARFCN per neighbor position and reads it by an integer key that ConvertKey
 * maps to an index in the read-only collection. A key is valid only when the base check passes and
 * the converted index falls inside the collection, and reads return null or an empty string
 * otherwise. The descriptor is a single instance built in its static constructor.
 */
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsNeighborDownlinkEarfcn :
        InformationElement<EpsNeighborDownlinkEarfcn, ReadOnlyCollection<Earfcn>>
    {
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                // The base check alone does not bound the key by this element's collection, so the
                // converted index is compared with the actual count.
                return ConvertKey(key) < Value.Count;
            }

            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // IsValid guards the indexer, so an index past the end yields null instead of
            // throwing.
            return IsValid(key, unit)
                ? Value[ConvertKey(key)].ToInt32()
                : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit)
                ? Value[ConvertKey(key)].ToString()
                : string.Empty;
        }
    }

    [Description(InformationElementIdentity.EpsNeighborDownlinkEarfcn)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MultiplePropertyAccessor(PropertyAccessorType.Update, InformationElementDimensionIdentity.EpsNeighborCellIndex)]
    [MiscCategory(MiscCategory.Radio)]
    public sealed partial class EpsNeighborDownlinkEarfcnDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsNeighborDownlinkEarfcnDescriptor m_instance;

        public static EpsNeighborDownlinkEarfcnDescriptor Instance => m_instance;

        static EpsNeighborDownlinkEarfcnDescriptor()
        {
            m_instance = new EpsNeighborDownlinkEarfcnDescriptor();
        }
    }
}
