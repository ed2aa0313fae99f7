#region Using Directives


using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared.RadioMeasurement;

#endregion

namespace NORRIRA.Refinement.MIVOTO.RadioMeasurement
{
    #region Using Directives

    #endregion

    /// <summary>
    /// Decodes and composes Radio Link Time Out current and max values.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Empros)]
    [ComposerDependency(MessageIdentity.TvpMphMeasurementReport)]
    public class RadioLinkTimeoutComposer : Shared.RadioMeasurement.RadioLinkTimeoutComposer
    {
        /// <summary>
        /// Creates a shallow copy of this class instance with default parameter values.
        /// </summary>
        /// <returns>An <c>IComposer</c> instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new RadioLinkTimeoutComposer();
        }

        /// <summary>
        /// Called when this composer has been activated.
        /// </summary>
        /// <returns>This composer's default <c>IComposerTask</c> instance.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpMphMeasurementReport),
                    OnTvpMphMeasurementReport));
        }

        /// <summary>
        /// Called when a TvpMphMeasurementReport has been received.
        /// </summary>
        /// <param name="msg">The received TvpMphMeasurementReport.</param>
        private void OnTvpMphMeasurementReport(TvpMphMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Max is accepted only in the range 1..64. Zero is rejected here for the reason
                // given below.
                if (msg.OptionalDedicated != null)
                {
                    byte maxRltc = msg.OptionalDedicated.MaxRltc;
                    byte rltc = msg.OptionalDedicated.CurrentRltc;

                    //AFSPR_497 When managed object returns RLTC Max equal to 0, then it is decoded as 96, which is incorrect.
                    if (maxRltc != 0 && maxRltc <= 64)
                    {
                        CreateGsmRadioLinkTimeoutMaxIfChanged(msg.UtcTime, maxRltc);
                    }
                    else
                    {
                        CreateGsmRadioLinkTimeoutMaxOutOfContext(msg.UtcTime);
                    }

                    // Current is out of context when max is 0 or current exceeds 64. Current 0 is
                    // accepted. For example, max 0 with current 10 gives out of context; max 32
                    // with current 0 gives 0; max 70 with current 10 gives current 10 while max is
                    // out of context.
                    if (maxRltc == 0 || rltc > 64)
                    {
                        //Outside enumerated value
                        CreateGsmRadioLinkTimeoutCurrentOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        CreateGsmRadioLinkTimeoutCurrent(msg.UtcTime, rltc);
                    }
                }

                //No support for this message in this composer.
                if (msg.OptionalPacket != null)
                {
                    // This is checked separately, not as an else. In packet mode the current value
                    // is always out of context and max is left untouched.
                    CreateGsmRadioLinkTimeoutCurrentOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
