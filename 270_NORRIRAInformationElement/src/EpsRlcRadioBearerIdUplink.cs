/*
 * Wraps a per-index list of uplink RLC radio bearer ids as an information element and builds such
 * elements in a composer. Each reader call treats the key as a list index and yields empty text or
 * null when IsValid rejects it. IsKeyValid narrows the base rule to indexes inside the list. The
 * composer keeps the last sent element as its only state and sends a new element when the id
 * sequence changes, when there is no in-context baseline, or when the data goes out of context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    
    public sealed partial class EpsRlcRadioBearerIdUplink : InformationElement<EpsRlcRadioBearerIdUplink, ReadOnlyCollection<EpsRlcRadioBearerId>>
    {
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // The key is used directly as the list index once IsValid has accepted it.
                return this.Value[key].ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            
            // Casts the stored entry to int, giving the numeric result for a valid index.
            return (int)this.Value[key];
        }
        
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            
            // Bounds rule: with 2 ids, keys 0 and 1 can pass, and key 2 is rejected even if the
            // base check accepts it.
            return this.Value.Count > key;
        }
    }
    
    [ComposesInformationElementAttribute(InformationElementIdentity.EpsRlcRadioBearerIdUplink)]
    public abstract class EpsRlcRadioBearerIdUplinkComposer : Composer
    {
        /// <summary>
        /// Last element sent, null until the first send; only this class replaces it.
        /// </summary>
        protected EpsRlcRadioBearerIdUplink LatestEpsRlcRadioBearerIdUplink
        {
            get;
            private set;
        }
        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends the valueless element only if the last sent element exists and is in context,
            // so the call is silent before any value was sent.
            if ((LatestEpsRlcRadioBearerIdUplink != null) && LatestEpsRlcRadioBearerIdUplink.InContext)
            {
                LatestEpsRlcRadioBearerIdUplink = new EpsRlcRadioBearerIdUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestEpsRlcRadioBearerIdUplink);
            }
        }
        
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerId> value)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsRlcRadioBearerIdUplink))
            {
                // A nonzero ListComparer result between the stored ids and the incoming sequence
                // is treated as a change and triggers a send.
                if (Refinement.Utility.ListComparer.CompareEnumerablesOfEnums(LatestEpsRlcRadioBearerIdUplink.Value, value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
            else
            {
                // If there is no previous element, or it fails IsNotNullAndInContext, the value is
                // sent with no comparison.
                this.Create(utcTime, value);
            }
        }
        
        private void Create(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerId> value)
        {
            // Storing before Send makes the next CreateIfChanged compare against this exact
            // sequence.
            this.LatestEpsRlcRadioBearerIdUplink = new EpsRlcRadioBearerIdUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestEpsRlcRadioBearerIdUplink);
        }
    }
    
    [DescriptionAttribute(InformationElementIdentity.EpsRlcRadioBearerIdUplink)]
    [RadioTechnologyAttribute(RadioTechnology.Unmasked)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.DatabaseValue, InformationElementDimensionIdentity.Index)]
    [MiscCategoryAttribute(MiscCategory.None)]
    public sealed partial class EpsRlcRadioBearerIdUplinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        private static readonly EpsRlcRadioBearerIdUplinkDescriptor OneAndOnlyInstance;
        
        static EpsRlcRadioBearerIdUplinkDescriptor()
        {
            OneAndOnlyInstance = new EpsRlcRadioBearerIdUplinkDescriptor();
        }
        
        public static EpsRlcRadioBearerIdUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
