/*
 * Emits a prevent-serving-cell-list element whenever the decoded behavior changes; the element
 * holds a MobileBehaviorModified value stored as a byte. A subclass of the abstract composer feeds
 * each value to CreateIfChanged, which delegates to the private Create helper, and calls
 * CreateOutOfContext when the value stops applying. LatestPreventServingCellList keeps the last
 * element sent and is the only state these methods consult. The element type converts the byte
 * back to the enumeration for display.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.PreventServingCellList)]
	public abstract class PreventServingCellListComposer : Composer
	{
        private PreventServingCellList m_prevent;

        protected PreventServingCellListComposer() { }

        protected PreventServingCellList LatestPreventServingCellList
        {
            get { return m_prevent; }
            private set { m_prevent = value; }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test must come first because InContext is read on the stored element. With
            // no element yet, nothing is sent.
            if (LatestPreventServingCellList != null && LatestPreventServingCellList.InContext)
            {
                LatestPreventServingCellList = new PreventServingCellList(utcTime, ProviderInstanceIdentity);
                Send(LatestPreventServingCellList);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, MobileBehaviorModified value)
        {
            // A new element is created when there is none, when the stored one is not in context,
            // or when its byte differs from the enum converted the same way Create stores it. For
            // example, a stored 2 and a value converting to 2 sends nothing.
            if (LatestPreventServingCellList == null || !LatestPreventServingCellList.InContext || LatestPreventServingCellList.Value != (byte)((int)value))
            {
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, MobileBehaviorModified value)
        {
            // The property is set before sending, so the next comparison sees this element.
            LatestPreventServingCellList = new PreventServingCellList(utcTime, ProviderInstanceIdentity, (byte)((int)value));
            Send(LatestPreventServingCellList);            
        }
	}

	[SinglePropertyAccessor(PropertyAccessorType.Integer)]
	[MiscCategory(MiscCategory.Cm)]
	[ContainedEnumeration(typeof(MobileBehaviorModified))]
	[Description(InformationElementIdentity.PreventServingCellList)]
	[RadioTechnology(RadioTechnology.Umts)]
	public sealed partial class PreventServingCellListDescriptor : ConcreteInformationElementDescriptor<byte>
	{
        private static readonly PreventServingCellListDescriptor m_instance = new PreventServingCellListDescriptor();

        public static PreventServingCellListDescriptor Instance { get { return m_instance;} }
	}

    public sealed partial class PreventServingCellList : InformationElement<PreventServingCellList, byte>
    {
        /// <summary>
        /// Maps the stored byte back to the enumeration member with the same number.
        /// </summary>
        public MobileBehaviorModified Behavior { get { return (MobileBehaviorModified)Enum.ToObject(typeof(MobileBehaviorModified), Value); } }

        public override string ToString(int key, Unit unit)
        {
            // Invalid elements render as an empty string, and valid ones use the enumeration's
            // string mapping.
            return IsValid() ? ExtendsMobileBehaviorModified.StringValue((MobileBehaviorModified)Value) : string.Empty;
        }

        /// <summary>Represents the value of this instance as an instance of the System.Int32 value type.</summary>
        /// <param name="key">The key identifying the property value.</param>
        /// <param name="unit">Denotes what Unit the value is.</param>
        /// <returns>A System.Int32 representation of the value of this instance; null if
        /// the value is not valid.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? new int?(Value) : null;
        }
    }
}
