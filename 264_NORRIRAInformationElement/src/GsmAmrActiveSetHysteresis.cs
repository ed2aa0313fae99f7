/*
 * Declares a shared descriptor for the hysteresis element and the element itself, whose value is a
 * read-only list of bytes indexed by key. IsKeyValid bounds the key to the list length, ToInt32
 * returns the byte at that index, and ToString formats that integer, so an invalid key gives null
 * or an empty string.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.GsmAmrActiveSetHysteresis)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.GeneralAndIndividual, InformationElementDimensionIdentity.ActiveSet)]
    public sealed partial class GsmAmrActiveSetHysteresisDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly GsmAmrActiveSetHysteresisDescriptor m_instance = new GsmAmrActiveSetHysteresisDescriptor();

        public static GsmAmrActiveSetHysteresisDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    public sealed partial class GsmAmrActiveSetHysteresis : InformationElement<GsmAmrActiveSetHysteresis, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// Adds a bounds check to the base rule: with three bytes, keys 0 to 2 pass and key 3
        /// fails.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key) || this.Value.Count <= key)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// IsValid gives null for keys rejected there; otherwise the byte at the key, widened to
        /// int, is returned.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value[key];
        }

        /// <summary>
        /// Uses the current culture for the number and returns an empty string whenever ToInt32
        /// gives null.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            int? value = ToInt32(key, unit);

            if (!value.HasValue)
            {
                return string.Empty;
            }

            return value.Value.ToString(CultureInfo.CurrentCulture);
        }
    }
}
