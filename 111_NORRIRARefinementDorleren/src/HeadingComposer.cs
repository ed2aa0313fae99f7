/*
 * Computes a compass heading for the Dorleren handheld GPS from the velocity components in PvtData
 * messages. The latest fix, latitude, longitude and speed information elements gate the result;
 * each arrives through its own receiver and is cached in a field. Each PvtData is therefore judged
 * against whatever was received most recently. A heading is produced only when there is a fix, all
 * three cached elements are present and valid, and speed exceeds 2 km/h. Otherwise the heading is
 * marked out of context at the message time.
 */
using System;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Dorleren;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Dorleren
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.DorlerenHandheldGPS)]
    [ComposerDependency(IdentityRepository.MessageIdentity.PvtData)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Fix)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Latitude)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Longitude)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Speed)]
    [CLSCompliant(false)]
    public class HeadingComposer : Shared.HeadingComposer
    {
        /// <summary>
        /// These fields are checked with IsNotNullAndIsValid before use, since each stays null
        /// until the first element of its kind arrives.
        /// </summary>
        private NORRIRA.InformationElement.Latitude m_latestLatitude;
        private NORRIRA.InformationElement.Longitude m_latestLongitude;
        private NORRIRA.InformationElement.Speed m_latestSpeed;
        private FixIndicator m_fix;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FixIndicator>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.Fix), OnPositionFixIndicator),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Latitude>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.Latitude), OnLatitude),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Longitude>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.Longitude), OnLongitude),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Speed>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.Speed), OnSpeed),
                ComposerTaskBuilder.Receive<PvtData>(message => message.IsMessage(IdentityRepository.MessageIdentity.PvtData), OnPvtData)
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HeadingComposer();
        }

        private void OnLatitude(NORRIRA.InformationElement.Latitude ie)
        {
            this.m_latestLatitude = ie;
        }

        private void OnLongitude(NORRIRA.InformationElement.Longitude ie)
        {
            this.m_latestLongitude = ie;
        }

        private void OnSpeed(NORRIRA.InformationElement.Speed ie)
        {
            this.m_latestSpeed = ie;
        }

        /// <summary>
        /// An element that is not in context counts as NoFix. Losing the fix marks the heading out
        /// of context immediately instead of waiting for the next PvtData.
        /// </summary>
        private void OnPositionFixIndicator(NORRIRA.InformationElement.FixIndicator ie)
        {
            if (ie.InContext)
            {
                m_fix = ie.Value;
            }
            else
            {
                m_fix = FixIndicator.NoFix;
            }

            if (this.m_fix == FixIndicator.NoFix)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnPvtData(PvtData msg)
        {
            if (!msg.TryDecodeMessage()) { return; }

            // A missing fix or latitude, and a missing longitude or speed, are tested in separate
            // branches, but both end in the same out-of-context result.
            if (this.m_fix == FixIndicator.NoFix || !Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.m_latestLatitude))
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
            else if (!(Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.m_latestLongitude) && Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.m_latestSpeed)))
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                var speed = this.m_latestSpeed.Value.ToDouble(NORRIRA.DataModel.Unit.KilometerPerHour);
                // At or below 2 km/h the heading is treated as unusable. The negated comparison
                // also sends any value that does not compare above 2 down this path.
                if (!(speed.Value > 2))
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                // Turns the counter-clockwise angle of (LonSpeed, LatSpeed) into a clockwise angle
                // from the LatSpeed axis. For example, LatSpeed 1 and LonSpeed 0 gives 90 - 90 =
                // 0, while LatSpeed 0 and LonSpeed -1 gives 90 - 180 = -90.
                Double heading = 90 - Math.Atan2(msg.LatSpeed, msg.LonSpeed) * 180 / Math.PI;
                // Atan2 lies in (-180, 180] degrees, so the raw value lies in [-90, 270). Adding
                // 360 to negative values maps it into [0, 360), so -90 becomes 270.
                if (heading < 0)
                {
                    heading += 360;
                }
                CreateIfChanged(msg.UtcTime, new Heading(heading));
            }
        }

    }
}
