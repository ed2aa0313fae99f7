/*
 * Turns rank indication bytes into EpsRankIndication elements and sends one only when the value
 * changes or stops applying. It also provides a shared descriptor for the element. A derived
 * composer calls CreateIfChanged for each new byte and CreateOutOfContext when the value no longer
 * applies. Both methods read and replace LatestEpsRankIndication, the composer's only state.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    
    [ComposesInformationElementAttribute(InformationElementIdentity.EpsRankIndication)]
    public abstract class EpsRankIndicationComposer : Composer
    {
        /// <summary>
        /// Last element this composer sent, or null before the first send; it is the baseline for
        /// both create methods, and only this class can replace it.
        /// </summary>
        protected EpsRankIndication LatestEpsRankIndication
        {
            get;
            private set;
        }
        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The valueless element is sent only while an earlier element exists and is in
            // context, so nothing is sent before the first value.
            if ((LatestEpsRankIndication != null) && LatestEpsRankIndication.InContext)
            {
                LatestEpsRankIndication = new EpsRankIndication(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestEpsRankIndication);
            }
        }
        
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if ((LatestEpsRankIndication != null) && LatestEpsRankIndication.InContext)
            {
                // For example, a latest value of 2 and a new value of 2 give CompareTo 0 and no
                // send, while a new value of 3 sends a fresh element.
                if (LatestEpsRankIndication.Value.CompareTo(value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
            else
            {
                this.Create(utcTime, value);
            }
        }
        
        private void Create(UtcTime utcTime, byte value)
        {
            // The element is stored before Send, so the next CreateIfChanged compares against the
            // value just sent.
            this.LatestEpsRankIndication = new EpsRankIndication(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestEpsRankIndication);
        }
    }
    
    [DescriptionAttribute(InformationElementIdentity.EpsRankIndication)]
    [RadioTechnologyAttribute(RadioTechnology.Unmasked)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.DatabaseValue)]
    [MiscCategoryAttribute(MiscCategory.None)]
    public sealed partial class EpsRankIndicationDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsRankIndicationDescriptor m_instance;
        
        static EpsRankIndicationDescriptor()
        {
            m_instance = new EpsRankIndicationDescriptor();
        }
        
        public static EpsRankIndicationDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
