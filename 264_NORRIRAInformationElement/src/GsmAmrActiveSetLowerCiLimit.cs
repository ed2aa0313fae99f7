/*
 * Declares the shared descriptor for the lower C/I limit element and the element, which holds a
 * read-only byte list. Unlike the hysteresis and threshold elements, it reads the byte at the
 * index ConvertKey gives for the key. It keeps the base IsKeyValid rule, and ToString formats the
 * ToInt32 result in the current culture.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.GsmAmrActiveSetLowerCiLimit)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.GeneralAndIndividual, InformationElementDimensionIdentity.ActiveSet)]
    public sealed partial class GsmAmrActiveSetLowerCiLimitDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly GsmAmrActiveSetLowerCiLimitDescriptor m_instance = new GsmAmrActiveSetLowerCiLimitDescriptor();

        public static GsmAmrActiveSetLowerCiLimitDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    public sealed partial class GsmAmrActiveSetLowerCiLimit : InformationElement<GsmAmrActiveSetLowerCiLimit, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// IsValid screens the key first; the list index then comes from ConvertKey, not from the
        /// key itself, so the key and the position can differ.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value[this.ConvertKey(key)];
        }

        /// <summary>
        /// Builds on ToInt32, so any key that gives null there becomes an empty string here.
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
