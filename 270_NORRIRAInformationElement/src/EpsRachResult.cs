/*
 * Represents the LTE RACH result as an enumeration-valued information element, with display text
 * taken from the ExtendsEpsRachResultValue table. The abstract composer stores the last element it
 * sent and sends a replacement when the value differs or the stored element has left context.
 * CreateOutOfContext sends a value-less element only while the stored one is in context. The
 * descriptor singleton carries the metadata attributes and names the contained enumeration type.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsRachResult : InformationElement<EpsRachResult, EpsRachResultValue>
    {
        public override string ToString(int key, Unit unit)
        {
            // Validity is checked without the key and unit, and an unmapped value prints as an
            // empty string.
            return IsValid() ? ExtendsEpsRachResultValue.StringValue(Value) : string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsRachResult)]
    public abstract class EpsRachResultComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The nested checks keep InContext from being read on a null reference; with no prior
            // element, nothing is sent.
            if (LatestEpsRachResult != null)
            {
                if (LatestEpsRachResult.InContext)
                {
                    // This element is built without a value, and it replaces the stored element
                    // that later CreateIfChanged calls compare against.
                    LatestEpsRachResult = new EpsRachResult(utcTime, ProviderInstanceIdentity);
                    Send(LatestEpsRachResult);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsRachResultValue value)
        {
            // A null or out-of-context latest element forces a send; otherwise CompareTo returns
            // nonzero only when the enum values differ, so repeating the same result sends
            // nothing.
            if (LatestEpsRachResult == null || !LatestEpsRachResult.InContext || LatestEpsRachResult.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }

        /// <summary>
        /// Only Create and CreateOutOfContext set this property, and each sends the element it
        /// assigns.
        /// </summary>
        protected EpsRachResult LatestEpsRachResult { get; private set; }

        private void Create(UtcTime utcTime, EpsRachResultValue value)
        {
            LatestEpsRachResult = new EpsRachResult(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsRachResult);
        }
    }

    [Description(InformationElementIdentity.EpsRachResult)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Request)]
    [Group(GroupCategory.SynchronousDl)]
    [ContainedEnumeration(typeof(EpsRachResultValue))]
    public sealed partial class EpsRachResultDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsRachResultDescriptor m_instance;
        public static EpsRachResultDescriptor Instance
        {
            get { return m_instance; }
        }

        static EpsRachResultDescriptor()
        {
            m_instance = new EpsRachResultDescriptor();
        }
    }
}
