/*
 * Holds one RSRP measurement per neighbor position and exposes it by integer key as a double or a
 * string. ConvertKey maps the key to a collection index, and IsKeyValid accepts it only if the
 * base check passes and that index is below the collection count. Invalid reads give null or an
 * empty string rather than throwing. The descriptor is a single instance created in its static
 * constructor and registers Eps600Channel as its default unit.
 */
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsNeighborRsrp : InformationElement<EpsNeighborRsrp, ReadOnlyCollection<EpsRsrp>>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Returns the measurement's numeric Value, not the EpsRsrp object.
                return Value[ConvertKey(key)].Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value[ConvertKey(key)].ToString();
        }

        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            // The count is compared with the converted index, so a key passing the base check can
            // still be rejected when fewer neighbors were reported.
            return Value.Count > ConvertKey(key);
        }
    }

    [Description(InformationElementIdentity.EpsNeighborRsrp)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetBestNeighborCell,
        InformationElementDimensionIdentity.EpsNeighborCellIndex)]
    [MiscCategory(MiscCategory.Radio)]
    public sealed partial class EpsNeighborRsrpDescriptor :
        ConcreteInformationElementDescriptor<double>
    {
        private static readonly EpsNeighborRsrpDescriptor m_instance;

        public static EpsNeighborRsrpDescriptor Instance => m_instance;

        protected override void OnAddUnits()
        {
            Add(Unit.Eps600Channel, -180, 25, UnitOptions.IsDefault);
        }

        static EpsNeighborRsrpDescriptor()
        {
            m_instance = new EpsNeighborRsrpDescriptor();
        }
    }
}
