/*
 * Wraps a per-index list of downlink RLC radio bearer ids as an information element and builds
 * such elements in a composer. Readers pass an index as the key. ToString and ToInt32 return empty
 * or null unless IsValid accepts the key, and IsKeyValid adds a bounds check against the list
 * length. The composer remembers the last element it sent and sends a new one only when the id
 * sequence differs or no in-context element exists. The descriptor is one shared instance created
 * by the static constructor.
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
    
    public sealed partial class EpsRlcRadioBearerIdDownlink : InformationElement<EpsRlcRadioBearerIdDownlink, ReadOnlyCollection<EpsRlcRadioBearerId>>
    {
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            
            // Reached only when IsValid accepts the key, which is then used directly as the list
            // index.
            return this.Value[key].ToString();
        }
        
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            int? retVal = null;
            if (this.IsValid(key, unit))
            {
                // Casts the stored entry to int; any key that IsValid rejects leaves the result
                // null.
                retVal = (int)this.Value[key];
            }

            return retVal;
        }
        
        public override bool IsKeyValid(int key)
        {
            // The base rule is checked first, then the key must be below the list length: with 3
            // ids, key 2 can pass and key 3 fails.
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            
            return this.Value.Count > key;
        }
    }
    
    [ComposesInformationElementAttribute(InformationElementIdentity.EpsRlcRadioBearerIdDownlink)]
    public abstract class EpsRlcRadioBearerIdDownlinkComposer : Composer
    {
        /// <summary>
        /// Last element sent by this composer, null until the first send; CreateIfChanged compares
        /// against it and every send replaces it.
        /// </summary>
        protected EpsRlcRadioBearerIdDownlink LatestEpsRlcRadioBearerIdDownlink
        {
            get;
            private set;
        }
        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A valueless element goes out only while the last sent element exists and is in
            // context; without a prior element this call does nothing.
            if ((LatestEpsRlcRadioBearerIdDownlink != null) && LatestEpsRlcRadioBearerIdDownlink.InContext)
            {
                LatestEpsRlcRadioBearerIdDownlink = new EpsRlcRadioBearerIdDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestEpsRlcRadioBearerIdDownlink);
            }
        }
        
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerId> value)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsRlcRadioBearerIdDownlink))
            {
                // A nonzero result from ListComparer counts as a change, so an equal id sequence
                // sends nothing.
                if (Refinement.Utility.ListComparer.CompareEnumerablesOfEnums(LatestEpsRlcRadioBearerIdDownlink.Value, value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
            else
            {
                // With no element yet, or one that fails IsNotNullAndInContext, the value is sent
                // even if it matches the stored one.
                this.Create(utcTime, value);
            }
        }
        
        private void Create(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerId> value)
        {
            // The new element is stored before Send, so the next comparison uses the sequence just
            // sent.
            this.LatestEpsRlcRadioBearerIdDownlink = new EpsRlcRadioBearerIdDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestEpsRlcRadioBearerIdDownlink);
        }
    }
    
    [DescriptionAttribute(InformationElementIdentity.EpsRlcRadioBearerIdDownlink)]
    [RadioTechnologyAttribute(RadioTechnology.Unmasked)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.DatabaseValue, InformationElementDimensionIdentity.Index)]
    [MiscCategoryAttribute(MiscCategory.None)]
    public sealed partial class EpsRlcRadioBearerIdDownlinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        private static readonly EpsRlcRadioBearerIdDownlinkDescriptor OneAndOnlyInstance;
        
        static EpsRlcRadioBearerIdDownlinkDescriptor()
        {
            OneAndOnlyInstance = new EpsRlcRadioBearerIdDownlinkDescriptor();
        }
        
        public static EpsRlcRadioBearerIdDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
