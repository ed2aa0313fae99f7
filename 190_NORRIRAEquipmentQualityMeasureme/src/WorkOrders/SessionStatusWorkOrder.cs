/*
 * Instant work order that yields a single SessionStatusFrame, built from the status given at
 * construction and the work order's LatestFrameTime.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
    public class SessionStatusWorkOrder : BaseInstantWorkOrder
    {
        private SessionStatus status;

        public SessionStatusWorkOrder(Identity targetProviderInstanceIdentity, ProducerIdentity targetProducerIdentity, SessionStatus sessionStatus)
			: base(targetProviderInstanceIdentity, targetProducerIdentity)
        {
            this.Status = sessionStatus;
        }

        public override IEnumerable<Frame> Frames
        {
            // This is an iterator, so each enumeration of Frames creates a new frame using
            // LatestFrameTime as it is at that moment.
            get { yield return new SessionStatusFrame(this.LatestFrameTime, this.Status); }
        }

        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
        }

        private SessionStatus Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
    }
}
