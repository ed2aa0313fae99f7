/*
 * Tracks whether a prevent-handover list is active, as a byte element that is emitted only on
 * change. A subclass of the abstract composer reports each decoded byte through CreateIfChanged
 * and signals loss of the value through CreateOutOfContext. LatestPreventHandoverListActive holds
 * the last element sent and drives both decisions. The element renders its byte as an
 * invariant-culture number or as an int.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.PreventHandoverListActive)]
	public abstract class PreventHandoverListActiveComposer : Composer
	{
        protected PreventHandoverListActive LatestPreventHandoverListActive { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent unless the helper accepts the stored element, so without a previous
            // element the call does nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestPreventHandoverListActive))
            {
                LatestPreventHandoverListActive = new PreventHandoverListActive(utcTime, ProviderInstanceIdentity);
                Send(LatestPreventHandoverListActive);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // An accepted stored element with an equal value returns early. Anything else,
            // including having no stored element, falls through to build and send; for example,
            // stored 0 with value 1 sends a new element holding 1.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestPreventHandoverListActive))
            {
                if (LatestPreventHandoverListActive.Value.CompareTo(value) == 0)
                {
                    return;
                }
            }
            // The property is assigned before Send, so it already holds what was sent.
            LatestPreventHandoverListActive = new PreventHandoverListActive(utcTime, ProviderInstanceIdentity, value);
            Send(LatestPreventHandoverListActive);
        }
	}

	[SinglePropertyAccessor(PropertyAccessorType.Integer)]
	[MiscCategory(MiscCategory.Cm)]
	[Description(InformationElementIdentity.PreventHandoverListActive)]
	[RadioTechnology(RadioTechnology.Umts)]
	public sealed partial class PreventHandoverListActiveDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly PreventHandoverListActiveDescriptor m_instance = new PreventHandoverListActiveDescriptor();

        public static PreventHandoverListActiveDescriptor Instance { get { return m_instance; } }
        
	}

    public sealed partial class PreventHandoverListActive : InformationElement<PreventHandoverListActive, byte>
    {
        public override string ToString(int key, Unit unit)
        {
            // Invalid elements give an empty string; a valid element holding 12 gives "12" under
            // every culture.
            if (IsValid())
            {
                return Value.ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Widens the byte to an int; invalid elements give null.
            if (IsValid())
            {
                return new int?(Value);
            }
            return null;
        }
    }
}
