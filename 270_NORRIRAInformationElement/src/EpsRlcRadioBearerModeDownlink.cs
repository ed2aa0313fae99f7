/*
 * Wraps a per-index list of downlink RLC radio bearer modes as an information element and builds
 * such elements in a composer. A key is a list index. ToString renders the entry through
 * StringValue and ToInt32 casts it to int, each returning empty or null when IsValid rejects the
 * key. IsKeyValid rejects indexes past the list end and entries equal to
 * EpsRlcRadioBearerMode.Unknown. The composer keeps the last sent element and sends a new one only
 * when the mode sequence differs, no in-context element exists, or the data goes out of context.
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
    
    public sealed partial class EpsRlcRadioBearerModeDownlink : InformationElement<EpsRlcRadioBearerModeDownlink, ReadOnlyCollection<EpsRlcRadioBearerMode>>
    {
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Uses the enum's StringValue text rather than its plain name for the entry at the
                // key.
                return this.Value[key].StringValue();
            }
            
            return string.Empty;
        }
        
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            
            // Casts the mode at the key to int; a rejected key gives null.
            return (int)this.Value[key];
        }
        
        public override bool IsKeyValid(int key)
        {
            // The bounds test comes before the Value[key] read below, and the short-circuit skips
            // that read for a key past the end.
            if (!base.IsKeyValid(key) || (this.Value.Count <= key))
            {
                return false;
            }
            
            // An in-range Unknown entry also counts as invalid: with 2 entries where entry 1 is
            // Unknown, key 1 fails here and key 2 fails on bounds.
            return this.Value[key] != EpsRlcRadioBearerMode.Unknown;
        }
    }
    
    [ComposesInformationElementAttribute(InformationElementIdentity.EpsRlcRadioBearerModeDownlink)]
    public abstract class EpsRlcRadioBearerModeDownlinkComposer : Composer
    {
        /// <summary>
        /// Last element sent, null before the first send; every send replaces it and
        /// CreateIfChanged compares against it.
        /// </summary>
        protected EpsRlcRadioBearerModeDownlink LatestEpsRlcRadioBearerModeDownlink
        {
            get;
            private set;
        }
        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The valueless element is sent only while an in-context element exists, so nothing is
            // sent before the first value.
            if ((LatestEpsRlcRadioBearerModeDownlink != null) && LatestEpsRlcRadioBearerModeDownlink.InContext)
            {
                LatestEpsRlcRadioBearerModeDownlink = new EpsRlcRadioBearerModeDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestEpsRlcRadioBearerModeDownlink);
            }
        }
        
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerMode> value)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsRlcRadioBearerModeDownlink))
            {
                // A nonzero ListComparer result between the stored modes and the new sequence
                // counts as a change; an equal sequence sends nothing.
                if (Refinement.Utility.ListComparer.CompareEnumerablesOfEnums(LatestEpsRlcRadioBearerModeDownlink.Value, value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
            else
            {
                // With no baseline, or one that fails IsNotNullAndInContext, the value is sent
                // unconditionally.
                this.Create(utcTime, value);
            }
        }
        
        private void Create(UtcTime utcTime, IEnumerable<EpsRlcRadioBearerMode> value)
        {
            // Stored before Send so the next comparison uses the modes just sent.
            this.LatestEpsRlcRadioBearerModeDownlink = new EpsRlcRadioBearerModeDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestEpsRlcRadioBearerModeDownlink);
        }
    }
    
    [DescriptionAttribute(InformationElementIdentity.EpsRlcRadioBearerModeDownlink)]
    [RadioTechnologyAttribute(RadioTechnology.Unmasked)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.DatabaseValue, InformationElementDimensionIdentity.Index)]
    [MiscCategoryAttribute(MiscCategory.None)]
    [ContainedEnumerationAttribute(typeof(EpsRlcRadioBearerMode))]
    public sealed partial class EpsRlcRadioBearerModeDownlinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        private static readonly EpsRlcRadioBearerModeDownlinkDescriptor OneAndOnlyInstance;
        
        static EpsRlcRadioBearerModeDownlinkDescriptor()
        {
            OneAndOnlyInstance = new EpsRlcRadioBearerModeDownlinkDescriptor();
        }
        
        public static EpsRlcRadioBearerModeDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
