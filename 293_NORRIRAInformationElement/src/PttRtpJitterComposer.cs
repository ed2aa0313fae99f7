using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This must use the same identity as the descriptor's Description attribute.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PttRtpJitter)]
    public abstract class PttRtpJitterComposer : Composer
    {
        #region Composition
        /// <summary>
        /// Composes and publishes an PTT jitter information element.
        /// </summary>
        /// <param name="utcTime">UTC Time.</param>
        /// <param name="payloadType">Payload type.</param>
        /// <param name="ssrc">Ssrc.</param>
        /// <param name="jitter">Jitter.</param>
        protected void CreateRtpJitter(UtcTime utcTime, byte payloadType, uint ssrc, uint jitter)
        {
			// The tuple order (payload type, SSRC, jitter) must match Item1, Item2 and Item3 in
			// PttRtpJitter's accessors.
			Send(new PttRtpJitter(utcTime, ProviderInstanceIdentity,
						   new Tuple<byte, uint, uint>(payloadType, ssrc, jitter))
			    );
        }
        #endregion
    }
}
