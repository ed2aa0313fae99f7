/*
 * Tracks the last 'Set of Cell Type' element that was sent and emits a new one only when the state
 * changes. Concrete composers call CreateIfChanged with each cell-type collection. It builds and
 * sends an element when none has been sent yet, when the last one is out of context, or when the
 * values differ in content or order. CreateOutOfContext sends a value-less element only when the
 * last one was in context, so repeated calls send nothing more. Both methods replace
 * LatestCdmaPilotSetCellType before calling Send, so the property always holds the element most
 * recently sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using Enumerable = System.Linq.Enumerable;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract base class to be used as a basis for concrete composer class implementations.
    /// Supports the composition of 'Set of Cell Type' information element instances.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LoggedPilotSetCellType)]
    public abstract class CdmaPilotSetCellTypeComposer : Composer
    {
        /// <summary>
        /// Baseline for the change test. It is null until the first element is built.
        /// </summary>
        private CdmaPilotSetCellType latestCdmaPilotSetCellType;

        // Methods
        protected CdmaPilotSetCellTypeComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips the call when nothing has been sent or the last element is already out of
            // context, so only the in-context to out-of-context transition is reported.
            if ((this.LatestCdmaPilotSetCellType != null) && (LatestCdmaPilotSetCellType.InContext))
            {
                this.LatestCdmaPilotSetCellType = new CdmaPilotSetCellType(utcTime, this.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaPilotSetCellType);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<CdmaPilotSetCellTypeValue> value)
        {
            // The null test must come first, because the later tests read
            // LatestCdmaPilotSetCellType. SequenceEqual compares items position by position, so
            // the same values in another order count as a change: [A, B] followed by [B, A] sends
            // again.
            if ((this.LatestCdmaPilotSetCellType == null)
                || !(LatestCdmaPilotSetCellType.InContext)
                || !Enumerable.SequenceEqual(LatestCdmaPilotSetCellType.Value, (IEnumerable<CdmaPilotSetCellTypeValue>)(value)))
            {
                LatestCdmaPilotSetCellType = new CdmaPilotSetCellType(utcTime, this.ProviderInstanceIdentity, (IEnumerable<CdmaPilotSetCellTypeValue>)(value));
                Send(LatestCdmaPilotSetCellType);
            }
        }

        // Properties
        protected CdmaPilotSetCellType LatestCdmaPilotSetCellType
        {
            get
            {
                return this.latestCdmaPilotSetCellType;
            }
            private set
            {
                this.latestCdmaPilotSetCellType = value;
            }
        }
    }
}
