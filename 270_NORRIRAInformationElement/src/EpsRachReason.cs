/*
 * Represents the LTE RACH reason as an enumeration-valued information element. The element turns
 * its value into display text through the ExtendsEpsRachReasonValue table. The abstract composer
 * remembers the last element it sent and sends a new one when the value changes or context is
 * lost. The descriptor singleton carries the metadata attributes, including the contained
 * enumeration type.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsRachReason : InformationElement<EpsRachReason, EpsRachReasonValue>
    {
        public override string ToString(int key, Unit unit)
        {
            // Unlike the numeric elements, this call passes no key or unit to IsValid. An enum
            // value with no entry in the table gives an empty string.
            return IsValid() ? ExtendsEpsRachReasonValue.StringValue(Value) : string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsRachReason)]
    public abstract class EpsRachReasonComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A single condition does both checks, because a null latest element short-circuits
            // the test before InContext is read.
            if (LatestEpsRachReason != null && LatestEpsRachReason.InContext)
            {
                LatestEpsRachReason = new EpsRachReason(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsRachReason);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsRachReasonValue value)
        {
            // The short-circuit order means Value is read only when a latest element exists and is
            // in context, so the comparison never runs on null.
            if (LatestEpsRachReason == null || !LatestEpsRachReason.InContext || LatestEpsRachReason.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }

        /// <summary>
        /// This holds the baseline that CreateIfChanged compares against.
        /// </summary>
        protected EpsRachReason LatestEpsRachReason { get; private set; }

        private void Create(UtcTime utcTime, EpsRachReasonValue value)
        {
            // Assigning before Send keeps LatestEpsRachReason equal to the element that was sent
            // last.
            LatestEpsRachReason = new EpsRachReason(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsRachReason);
        }
    }

    [Description(InformationElementIdentity.EpsRachReason)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Request)]
    [Group(GroupCategory.SynchronousDl)]
    [ContainedEnumeration(typeof(EpsRachReasonValue))]
    public sealed partial class EpsRachReasonDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsRachReasonDescriptor m_instance;
        public static EpsRachReasonDescriptor Instance
        {
            get { return m_instance; }
        }

        static EpsRachReasonDescriptor()
        {
            m_instance = new EpsRachReasonDescriptor();
        }
    }
}
