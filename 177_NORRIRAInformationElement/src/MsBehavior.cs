/*
 * Tracks a byte-valued preferred GAN mode element and emits a new one only when something changes.
 * A subclass of the abstract composer calls CreateIfChanged with each decoded value and
 * CreateOutOfContext when the value no longer applies. Both methods store the new element in
 * LatestPreferredGanMode before sending it, so the property always holds the last element sent.
 * The descriptor and element types describe that byte and render it.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.PreferredGanMode)]
	public abstract class PreferredGanModeComposer : Composer
	{
        protected PreferredGanMode LatestPreferredGanMode { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The element is replaced only when the helper accepts it as present and in context,
            // so nothing is sent if there is no previous element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestPreferredGanMode))
            {
                LatestPreferredGanMode = new PreferredGanMode(utcTime, ProviderInstanceIdentity);
                Send(LatestPreferredGanMode);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // If the stored element is accepted and its byte equals the new one, nothing happens.
            // For example, stored 3 with value 3 sends nothing, but value 5 builds and sends a new
            // element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestPreferredGanMode))
            {
                var val = LatestPreferredGanMode.Value;
                if (val.CompareTo(value) == 0)
                {
                    return;
                }
            }
            LatestPreferredGanMode = new PreferredGanMode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestPreferredGanMode);
        }
	}

	[SinglePropertyAccessor(PropertyAccessorType.Integer)]
	[MiscCategory(MiscCategory.Cm)]
	[Description(InformationElementIdentity.PreferredGanMode)]
	[RadioTechnology(RadioTechnology.Umts)]
	public sealed partial class PreferredGanModeDescriptor : ConcreteInformationElementDescriptor<byte>
	{
        private static readonly PreferredGanModeDescriptor m_instance = new PreferredGanModeDescriptor();

        public static PreferredGanModeDescriptor Instance { get { return m_instance; } }
	}

    public sealed partial class PreferredGanMode : InformationElement<PreferredGanMode, byte>
    {
        public override string ToString(int key, Unit unit)
        {
            // Invalid elements render as an empty string, and valid ones as the plain number in
            // the same form under every culture.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? new int?(Value) : null;
        }
    }
}
