/*
 * Produces altitude, latitude and longitude for the Dorleren handheld GPS from two sources,
 * PvtData and NmeaGGA position messages. A Fix information element controls only the PvtData path.
 * The fix receiver caches the latest fix in m_fix and marks all three outputs out of context when
 * the fix is lost. PvtData contributes only while that cached fix is not NoFix, whereas NmeaGGA
 * messages set latitude and longitude regardless of the fix. The three receivers are combined with
 * the base class's SharedComposerTask.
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
    [ComposerDependency(IdentityRepository.MessageIdentity.NmeaGGA)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Fix)]
    [CLSCompliant(false)]
    public class PositionComposer : Shared.PositionComposer
    {
        /// <summary>
        /// Written only by the fix receiver and read only by the PvtData receiver.
        /// </summary>
        private FixIndicator m_fix;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.SharedComposerTask,
                                              HandleFixIE(),
                                              HandlePvtData(),
                                              HandlePosition());
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PositionComposer();
        }

        private IComposerTask HandleFixIE()
        {
            return ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FixIndicator>
            (
                ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.Fix),
                ie =>
                {
                    // An out-of-context fix element is treated the same as an explicit NoFix.
                    if (ie.InContext)
                    {
                        this.m_fix = ie.Value;
                    }
                    else
                    {
                        this.m_fix = FixIndicator.NoFix;
                    }

                    if (this.m_fix == FixIndicator.NoFix)
                    {
                        CreateAltitudeOutOfContext(ie.UtcTime);
                        CreateLatitudeOutOfContext(ie.UtcTime);
                        CreateLongitudeOutOfContext(ie.UtcTime);
                    }
                }
            );
        }

        private IComposerTask HandlePvtData()
        {
            return ComposerTaskBuilder.Receive<PvtData>(
                    message => message.IsMessage(IdentityRepository.MessageIdentity.PvtData), 
                    message =>
                    {
                        // Decoding is attempted before the fix check. A PvtData message that fails
                        // to decode, or arrives without a fix, produces no output and marks
                        // nothing out of context.
                        if (message.TryDecodeMessage() && this.m_fix != FixIndicator.NoFix)
                        {
                            CreateIfChanged(message.UtcTime, message.Altitude);
                            CreateIfChanged(message.UtcTime, message.Latitude);
                            CreateIfChanged(message.UtcTime, message.Longitude);
                        }
                    });
        }

        private IComposerTask HandlePosition()
        {
            return ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Dorleren.Position>(
                    message => message.IsMessage(IdentityRepository.MessageIdentity.NmeaGGA),
                    message =>
                    {
                        if (message.TryDecodeMessage())
                        {
                            CreateIfChanged(message.UtcTime, message.Latitude);
                            CreateIfChanged(message.UtcTime, message.Longitude);
                        }
                        else
                        {
                            // Unlike PvtData, a failed NmeaGGA decode marks latitude and longitude
                            // out of context. Altitude is not touched, because this message path
                            // never sets it.
                            CreateLatitudeOutOfContext(message.UtcTime);
                            CreateLongitudeOutOfContext(message.UtcTime);
                        }
                    });
        }
    }
}
