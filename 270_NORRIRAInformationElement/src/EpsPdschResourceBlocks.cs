/*
 * Publishes an LTE PDSCH resource-block count, held as a byte, as an information element. The
 * element class formats a valid value either as a nullable int or as an invariant-culture string.
 * The abstract composer keeps the element it last sent, and sends a new one only when the value
 * changes or the old one is no longer in context. Subclasses call CreateIfChanged with each new
 * value and CreateOutOfContext to end it. The descriptor exposes one shared instance that carries
 * the metadata attributes.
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
    public sealed partial class EpsPdschResourceBlocks : InformationElement<EpsPdschResourceBlocks, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Returns null rather than zero when IsValid rejects the key and unit, so callers can
            // tell a missing value from a real zero.
            return (IsValid(key, unit)) ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // InvariantCulture keeps the digits the same on every machine locale, and an invalid
            // element yields an empty string rather than null.
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsPdschResourceBlocks)]
    public abstract class EpsPdschResourceBlocksComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With nothing sent yet there is nothing to end, so the call does nothing.
            if (LatestEpsPdschResourceBlocks != null)
            {
                // Only an in-context latest element leads to a value-less element being built and
                // sent; if the latest is already out of context, the call sends nothing.
                if (LatestEpsPdschResourceBlocks.InContext)
                {
                    LatestEpsPdschResourceBlocks = new EpsPdschResourceBlocks(utcTime, ProviderInstanceIdentity);
                    Send(LatestEpsPdschResourceBlocks);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A missing or out-of-context latest element always triggers a send, even when the new
            // value equals the old one.
            if (LatestEpsPdschResourceBlocks == null || !LatestEpsPdschResourceBlocks.InContext)
                Create(utcTime, value);
            else
            {
                byte currentData = LatestEpsPdschResourceBlocks.Value;
                // Example: a latest value of 25 and a new value of 25 compare equal, so nothing is
                // sent; a new value of 50 creates and sends a fresh element.
                if (currentData.CompareTo(value) != 0)
                    Create(utcTime, value);
            }
        }

        /// <summary>
        /// Only this class replaces the latest element, and each replacement is sent right after it
        /// is assigned.
        /// </summary>
        protected EpsPdschResourceBlocks LatestEpsPdschResourceBlocks { get; private set; }

        private void Create(UtcTime utcTime, byte value)
        {
            LatestEpsPdschResourceBlocks = new EpsPdschResourceBlocks(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschResourceBlocks);
        }
    }

    [Description(InformationElementIdentity.EpsPdschResourceBlocks)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Request)]
    public sealed partial class EpsPdschResourceBlocksDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsPdschResourceBlocksDescriptor m_instance;
        public static EpsPdschResourceBlocksDescriptor Instance
        {
            get { return m_instance; }
        }

        static EpsPdschResourceBlocksDescriptor()
        {
            // The explicit static constructor builds the single instance once, when the type is
            // first used.
            m_instance = new EpsPdschResourceBlocksDescriptor();
        }
    }
}
