/*
 * Exposes a byte-valued transport block count as an information element that reports an int or
 * text only when IsValid accepts the key and unit. A composer sends a new element only when the
 * value differs from the last in-context one, and it can send a payload-free out-of-context
 * element when the last one is in context. The descriptor is a singleton over a Byte element.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPdschTransportBlockCount : InformationElement<EpsPdschTransportBlockCount, Byte>
    {
        /// <summary>
        /// The byte widens to Int32; for example, a valid value of 12 returns 12. When IsValid
        /// rejects the key or unit the result is null.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? (Int32?)this.Value : null;
        }
        public override string ToString(Int32 key, Unit unit)
        {
            var value = ToInt32(key, unit);
            // A null from ToInt32 becomes string.Empty, so an invalid key or unit never produces
            // text.
            return value.HasValue ? value.ToString(): string.Empty;
        }
    }
    [ComposesInformationElement(InformationElementIdentity.EpsPdschTransportBlockCountIdentity)]
    public abstract class EpsPdschTransportBlockCountComposer : Composer
    {
        #region Composer
        //Attributes
        private EpsPdschTransportBlockCount _EpsPdschTransportBlockCount = null;
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when a latest element exists and reports InContext; before the first
            // Create this does nothing.
            if (LatestEpsPdschTransportBlockCount != null && LatestEpsPdschTransportBlockCount.InContext)
            {
                LatestEpsPdschTransportBlockCount = new EpsPdschTransportBlockCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransportBlockCount);
            }
        }

        /// <summary>
        /// With an in-context latest value of 4, passing 4 sends nothing, while passing 6 sends a
        /// new element. When there is no latest element, or it is not in context, the value is sent
        /// even if it equals the old one.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            if (LatestEpsPdschTransportBlockCount != null && LatestEpsPdschTransportBlockCount.InContext)
            {
                Byte oldValue = LatestEpsPdschTransportBlockCount.Value;
                if (oldValue.CompareTo(value) != 0)
                {
                    Create(utcTime, value);
                }
            }
            else
            {
                Create(utcTime, value);
            }
        }
        protected EpsPdschTransportBlockCount LatestEpsPdschTransportBlockCount
        {
            get { return _EpsPdschTransportBlockCount; }
            private set { _EpsPdschTransportBlockCount = value; }
        }
        /// <summary>
        /// Stores the element before sending it, so the next CreateIfChanged call compares against
        /// what was just sent.
        /// </summary>
        private void Create(UtcTime utcTime, Byte value)
        {
            LatestEpsPdschTransportBlockCount = new EpsPdschTransportBlockCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschTransportBlockCount);
        }
        #endregion
    }
    
    [RadioTechnology(IdentityRepository.RadioTechnology.Mobile4G)]
    [MiscCategory(MiscCategory.Debug)]
    [Description(InformationElementIdentity.EpsPdschTransportBlockCountIdentity)]
    [SinglePropertyAccessor(PropertyAccessorType.SimpleKeyAccessorEx)]
    public sealed partial class EpsPdschTransportBlockCountDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly EpsPdschTransportBlockCountDescriptor m_instance = new EpsPdschTransportBlockCountDescriptor();
        public static EpsPdschTransportBlockCountDescriptor Instance { get { return m_instance; } }
    }
}
