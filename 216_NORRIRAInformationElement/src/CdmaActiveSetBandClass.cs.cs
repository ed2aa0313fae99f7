/*
 * Defines a CDMA active-set element whose value is a read-only list of nullable bytes, along with
 * its composer and singleton descriptor. Readers convert one list entry at a time to an int or a
 * string. They return null or an empty string when the key fails validation or the entry is null.
 * The composer keeps the last element it sent. It sends a new one only to close an in-context
 * element or when the list content changes, so derived composers call CreateIfChanged with each
 * reading and CreateOutOfContext when the data stops.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	public sealed partial class CdmaActiveSetBandClass : InformationElement<CdmaActiveSetBandClass, ReadOnlyCollection<byte?>>
	{
		public override int? ToInt32(int key, Unit unit)
		{
			// Both checks are needed: a null entry, such as the second in [3, null], yields null
			// instead of throwing on Value.
			return IsValid(key, unit) && Value[ConvertKey(key)].HasValue
				? (int)Value[ConvertKey(key)].Value
				: (int?)null;
		}

		public override string ToString(int key, Unit unit)
		{
			// An empty string stands for both a failed key check and a null entry, so the text
			// alone cannot tell them apart.
			return ToInt32(key, unit) == null
				? string.Empty
				: ToInt32(key, unit).ToString();
		}
	}

    #region Composer
    [ComposesInformationElement(InformationElementIdentity.CdmaActiveSetBandClass)]
    public abstract class CdmaActiveSetBandClassComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no earlier element, or one already out of context, nothing is sent; otherwise
            // the valueless element is stored as Latest before sending, so the next
            // CreateIfChanged compares against it.
            if (LatestCdmaActiveSetBandClass != null && LatestCdmaActiveSetBandClass.InContext)
            {
                LatestCdmaActiveSetBandClass = new CdmaActiveSetBandClass(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaActiveSetBandClass);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte?> value)
        {
            // Example: if Latest holds [1, 2] in context, passing [1, 2] sends nothing, while [1,
            // 3] sends a new element; SequenceEqual compares in order and throws on a null value.
            if (!InformationElement.IsNotNullAndInContext(LatestCdmaActiveSetBandClass)
                || !LatestCdmaActiveSetBandClass.Value.SequenceEqual(value))
            {
                LatestCdmaActiveSetBandClass = new CdmaActiveSetBandClass(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaActiveSetBandClass);
            }
        }

        /// <summary>
        /// Set only by this class's methods; derived composers can read it to see what was last
        /// sent.
        /// </summary>
        protected CdmaActiveSetBandClass LatestCdmaActiveSetBandClass { get; private set; }
    }
    #endregion

    #region Descriptor
	[Description(InformationElementIdentity.CdmaActiveSetBandClass)]
	[MultiplePropertyAccessor(PropertyAccessorType.Array, InformationElementDimensionIdentity.CdmaChannelNumber)]
	[MiscCategory(MiscCategory.ActiveSet)]
	[RadioTechnology(RadioTechnology.Cdma)]
	public sealed partial class CdmaActiveSetBandClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
		private static readonly CdmaActiveSetBandClassDescriptor OneAndOnlyInstance = new CdmaActiveSetBandClassDescriptor();
		public static CdmaActiveSetBandClassDescriptor Instance { get { return OneAndOnlyInstance; } }
	}
	#endregion
}
