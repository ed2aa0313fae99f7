/*
 * Represents the LTE RACH type, contention-free or contention-based, as an enumeration-valued
 * information element with display text from ExtendsEpsRachTypeValue. The abstract composer stores
 * its last sent element and sends a replacement only on a changed value or lost context. Its
 * value-carrying element is built inline rather than through a helper. The descriptor singleton
 * carries the metadata attributes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsRachType : InformationElement<EpsRachType, EpsRachTypeValue>
    {
        public override string ToString(int key, Unit unit)
        {
            // Validity is checked without the key and unit; a type missing from the table yields
            // an empty string.
            return IsValid() ? ExtendsEpsRachTypeValue.StringValue(Value) : string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsRachType)]
    public abstract class EpsRachTypeComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This does nothing when no element has been sent or the latest one is already out of
            // context.
            if (LatestEpsRachType != null && LatestEpsRachType.InContext)
            {
                LatestEpsRachType = new EpsRachType(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsRachType);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsRachTypeValue value)
        {
            // Example: if the latest element holds ContentionBased and is in context, passing
            // ContentionBased again sends nothing, while ContentionFree builds and sends a new
            // element.
            if (LatestEpsRachType == null || !LatestEpsRachType.InContext || LatestEpsRachType.Value.CompareTo(value) != 0)
            {
                LatestEpsRachType = new EpsRachType(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsRachType);
            }
        }

        /// <summary>
        /// This is the comparison baseline, and it is set only together with a Send call.
        /// </summary>
        protected EpsRachType LatestEpsRachType { get; private set; }
    }

    [Description(InformationElementIdentity.EpsRachType)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Request)]
    [Group(GroupCategory.SynchronousDl)]
    [ContainedEnumeration(typeof(EpsRachTypeValue))]
    public sealed partial class EpsRachTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsRachTypeDescriptor m_instance;
        public static EpsRachTypeDescriptor Instance
        {
            get { return m_instance; }
        }

        static EpsRachTypeDescriptor()
        {
            m_instance = new EpsRachTypeDescriptor();
        }
    }
}
