/*
 * Wraps a per-index list of uplink RLC radio bearer modes as an information element and builds
 * such elements in a composer. Readers pass an index as the key. ToString gives the entry's
 * StringValue text and ToInt32 its int cast, or empty and null when IsValid rejects the key.
 * IsKeyValid accepts only indexes inside the list whose entry is not
 * EpsRlcRadioBearerMode.Unknown. The composer holds the last sent element and emits a new one when
 * the modes change, when there is no in-context baseline, or when the data goes out of context.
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
    
    public sealed partial class EpsRlcRadioBearerModeUplink : InformationElement<EpsRlcRadioBearerModeUplink, ReadOnlyCollection<EpsRlcRadioBearerMode>>
    {
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            
            // Renders the mode at the key through StringValue once IsValid has accepted the key.
            return this.Value[key].StringValue();
        }
        
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            
            // Casts the mode at the key to int after the IsValid check.
            return (int)this.Value[key];
        }
        
        public override bool IsKeyValid(int key)
        {
            // The bounds test runs before the Value[key] read below, and the short-circuit skips
            // that read when the key is at or past Count.
            if (!base.IsKeyValid(key) || (this.Value.Count <= key))
            {
                return false;
            }
            
            // A key inside the list still fails when its entry is Unknown; for example, with 3
            // entries and entry 0 Unknown, key 0 is rejected.
            return this.Value[key] != EpsRlcRadioBearerMode.Unknown;
        }
    }
    
    [ComposesInformationElementAttribute(InformationElementIdentity.EpsRlcRadioBearerModeUplink)]
    public abstract class EpsRlcRadioBearerModeUplinkComposer : Composer
    {
        /// <summary>
        /// Last element sent, null until the first send; only this class replaces it.
        /// </summary>
        protected EpsRlcRadioBearerModeUplink LatestEpsRlcRadioBearerModeUplink
        {
            get;
            private set;
        }
        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an existing in-context element leads to the valueless send, so without a prior
            // element the call does nothing.
            if ((LatestEpsRlcRadioBearerModeUplink != null) && LatestEpsRlcRadioBearerModeUplink.InContext)
            {
                LatestEpsRlcRadioBearerModeUplink = new EpsRlcRadioBearerModeUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestEpsRlcRadioBearerModeUplink);
            }
        }
        
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerMode> value)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsRlcRadioBearerModeUplink))
            {
                // A nonzero ListComparer result between the stored modes and the incoming sequence
                // triggers a send, and an equal sequence is dropped.
                if (Refinement.Utility.ListComparer.CompareEnumerablesOfEnums(LatestEpsRlcRadioBearerModeUplink.Value, value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
            else
            {
                // When there is no baseline, or it fails IsNotNullAndInContext, the modes are sent
                // with no comparison.
                this.Create(utcTime, value);
            }
        }
        
        private void Create(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerMode> value)
        {
            // Stored before Send so the next CreateIfChanged compares against this sequence.
            this.LatestEpsRlcRadioBearerModeUplink = new EpsRlcRadioBearerModeUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestEpsRlcRadioBearerModeUplink);
        }
    }
    
    [DescriptionAttribute(InformationElementIdentity.EpsRlcRadioBearerModeUplink)]
    [RadioTechnologyAttribute(RadioTechnology.Unmasked)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.DatabaseValue, InformationElementDimensionIdentity.Index)]
    [MiscCategoryAttribute(MiscCategory.None)]
    [ContainedEnumerationAttribute(typeof(EpsRlcRadioBearerMode))]
    public sealed partial class EpsRlcRadioBearerModeUplinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        private static readonly EpsRlcRadioBearerModeUplinkDescriptor OneAndOnlyInstance;
        
        static EpsRlcRadioBearerModeUplinkDescriptor()
        {
            OneAndOnlyInstance = new EpsRlcRadioBearerModeUplinkDescriptor();
        }
        
        public static EpsRlcRadioBearerModeUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
