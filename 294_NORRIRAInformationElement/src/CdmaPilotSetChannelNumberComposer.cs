/*
 * Tracks the last 'Set of Channel Number' element that was sent and emits a new one only when the
 * state changes. Concrete composers feed each channel-number collection to CreateIfChanged. It
 * sends when there is no previous element, when the previous element is out of context, or when
 * the sequence differs. CreateOutOfContext reports loss of context once, and only after an
 * in-context element. Both methods set LatestCdmaPilotSetChannelNumber before calling Send, so it
 * always matches the element most recently sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Enumerable = System.Linq.Enumerable;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract base class to be used as a basis for concrete composer class implementations.
    /// Supports the composition of 'Set of Channel Number' information element instances.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LoggedPilotSetChannelNumber)]
    public abstract class CdmaPilotSetChannelNumberComposer : Composer
    {
        /// <summary>
        /// Baseline for the change test. It is null until the first element is built.
        /// </summary>
        private CdmaPilotSetChannelNumber latestCdmaPilotSetChannelNumber;

        // Methods
        protected CdmaPilotSetChannelNumberComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Does nothing when nothing has been sent or the last element is already out of
            // context, so the out-of-context element is sent only on the transition.
            if ((this.LatestCdmaPilotSetChannelNumber != null) && (LatestCdmaPilotSetChannelNumber.InContext))
            {
                this.LatestCdmaPilotSetChannelNumber = new CdmaPilotSetChannelNumber(utcTime, this.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaPilotSetChannelNumber);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<CdmaChannelNumber> value)
        {
            // The null check guards the later property reads. SequenceEqual uses the default
            // equality of CdmaChannelNumber, in order, so changing one of three channels, or only
            // reordering them, causes a send.
            if ((this.LatestCdmaPilotSetChannelNumber == null)
                || !(LatestCdmaPilotSetChannelNumber.InContext)
                || !Enumerable.SequenceEqual(LatestCdmaPilotSetChannelNumber.Value, (IEnumerable<CdmaChannelNumber>)(value)))
            {
                // The new element, built from this call's collection, becomes the baseline for the
                // next comparison.
                LatestCdmaPilotSetChannelNumber = new CdmaPilotSetChannelNumber(utcTime, this.ProviderInstanceIdentity, (IEnumerable<CdmaChannelNumber>)(value));
                Send(LatestCdmaPilotSetChannelNumber);
            }
        }

        // Properties
        protected CdmaPilotSetChannelNumber LatestCdmaPilotSetChannelNumber
        {
            get
            {
                return this.latestCdmaPilotSetChannelNumber;
            }
            private set
            {
                this.latestCdmaPilotSetChannelNumber = value;
            }
        }
    }
}
