using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Written from 159's PositionProvider, its caller: the element's provider and the moment it was perceived, under
    /// the names that code reads them by.
    /// </summary>
    public abstract partial class InformationElement
    {
        public ProviderCompoundIdentity ProviderIdentity
        {
            get { return this.ProviderInstanceIdentity; }
        }

        public DateTimeOffset PerceivedTime
        {
            get { return this.UtcTime == null ? DateTimeOffset.MinValue : new DateTimeOffset(this.UtcTime.Time); }
        }
    }
}
