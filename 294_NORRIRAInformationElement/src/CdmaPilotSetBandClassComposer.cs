/*
 * Keeps the last pilot set band class element built for a concrete subclass and sends a new one
 * only when the band classes change. CreateIfChanged builds, stores and sends an element in three
 * cases: none exists, the latest is not InContext, or its values differ from the new collection.
 * CreateOutOfContext builds an element without values, but only after an in-context one. Elements
 * are stored in LatestCdmaPilotSetBandClass before Send, so later comparisons use the last sent
 * element.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------

    [ComposesInformationElement(InformationElementIdentity.CdmaPilotSetBandClass)]
    public abstract class CdmaPilotSetBandClassComposer : Composer
    {
//--------------------------------------------------------------------------

        private CdmaPilotSetBandClass latestCdmaPilotSetBandClass;

//--------------------------------------------------------------------------

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaPilotSetBandClass != null && this.LatestCdmaPilotSetBandClass.InContext)
            {
                this.LatestCdmaPilotSetBandClass = new CdmaPilotSetBandClass(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaPilotSetBandClass);
            }
        }

//--------------------------------------------------------------------------

        protected void CreateIfChanged(UtcTime utcTime, ICollection<Byte?> value)
        {
            // SequenceEqual compares element by element in order, so the same band classes in
            // another order count as a change; for example, [1, 2] after [2, 1] is sent again. The
            // null and InContext tests run first, so Value is compared only on an in-context
            // element.
            if (this.LatestCdmaPilotSetBandClass == null || this.LatestCdmaPilotSetBandClass.InContext == false || this.LatestCdmaPilotSetBandClass.Value.SequenceEqual(value) == false)
            {
                this.LatestCdmaPilotSetBandClass = new CdmaPilotSetBandClass(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaPilotSetBandClass);
            }
        }

//--------------------------------------------------------------------------

        protected CdmaPilotSetBandClass LatestCdmaPilotSetBandClass
        {
            get { return this.latestCdmaPilotSetBandClass; }
            private set { this.latestCdmaPilotSetBandClass = value; }
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
