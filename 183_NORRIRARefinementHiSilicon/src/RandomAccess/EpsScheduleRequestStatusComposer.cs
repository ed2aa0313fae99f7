/*
 * Converts HiSilicon schedule request status messages into schedule request status values.
 * OnActivate joins a receive step filtered on the scheduling request status identity with the
 * inherited shared task. The handler decodes the message, maps its SrStatus through
 * SrStatusToBusiness, and calls Create only when the mapping yields a value, so a status with no
 * mapping leaves no record.
 */
using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.HiSilicon.RandomAccess
{
    [ComposerDependency(MessageIdentity.HiSiliconLteDtSchedulingRequestStatus)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsScheduleRequestStatusComposer : Shared.EpsScheduleRequestStatusComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteUeScheduleRequestStatusInformation>(delegate(DataModel.IIdentifiable msg)
                {
                    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtSchedulingRequestStatus);
                },
                this.OnHiSiliconLteUeScheduleRequestStatusInformation),
                this.SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsScheduleRequestStatusComposer();
        }

        private void OnHiSiliconLteUeScheduleRequestStatusInformation(HiSiliconLteUeScheduleRequestStatusInformation msg)
        {
            // Handling ends here on a failed decode or a missing status block, before any mapping
            // is tried.
            if (msg.TryDecodeMessage() && msg.ScheduledStatusInfo != null)
            {
                Nullable<NORRIRA.Business.EpsScheduleRequestStatusValue> value = SrStatusToBusiness(msg.ScheduledStatusInfo.SrStatus);

                // A null from the mapper means the status had no business counterpart, so nothing
                // is created for this message.
                if (value.HasValue == true)
                {
                    this.Create(msg.UtcTime, value.Value);
                }
            }
        }

        /// <summary>
        /// Maps the three known SrStatus members one to one: HasSr to Active, NoSr to Inactive and
        /// InValid to Blocked. Any other value matches no case, so result stays null and the
        /// caller's HasValue check filters it out.
        /// </summary>
        private static Nullable<NORRIRA.Business.EpsScheduleRequestStatusValue> SrStatusToBusiness(SrStatus status)
        {
            Nullable<NORRIRA.Business.EpsScheduleRequestStatusValue> result = null;

            switch (status)
            {
                case SrStatus.HasSr:
                    result = Business.EpsScheduleRequestStatusValue.Active;
                    break;

                case SrStatus.NoSr:
                    result = Business.EpsScheduleRequestStatusValue.Inactive;
                    break;

                case SrStatus.InValid:
                    result = Business.EpsScheduleRequestStatusValue.Blocked;
                    break;
            }

            return result;
        }
    }
}
