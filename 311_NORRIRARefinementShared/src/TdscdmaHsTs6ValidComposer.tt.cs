/*
 * Turns incoming information elements and layer-3 messages into composed values, with each class
 * handling one produced element. Every class builds a Choice over Receive tasks. Each Receive
 * filters input by an identity number that also appears in that class's dependency attributes, and
 * routes matches to a private or virtual handler. Handlers either call Create with a timestamp and
 * a value taken from the input, or call CreateOutOfContext with the input's UtcTime to mark the
 * composed value as no longer current. The abstract classes expose their task as a protected
 * BaseComposerTask property, while the sealed classes return theirs from OnActivate and supply a
 * fresh instance from OnCreateDefault.
 */
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The two dependency identities here are the same ones the Receive filters in BaseComposerTask
    /// test, so changing one without the other leaves the attribute and the filter out of step.
    /// </summary>
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)98305)]
    public abstract class TdscdmaHsTs6ValidComposer : global::NORRIRA.InformationElement.TdscdmaHsTs6ValidComposer
    {
        /// <summary>
        /// Builds a new task array and calls Choice on every read rather than caching the result;
        /// being protected, only derived classes can read it.
        /// </summary>
        protected global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive pairs a type with a predicate on the element's identity, so an
                // element of the right type but another identity never reaches the handler.
                global::NORRIRA.Refinement.Composer.IComposerTask[] tasks = new global::NORRIRA.Refinement.Composer.IComposerTask[]
                {
                    global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799), OnEquipmentDisconnect),
                    global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)98305), OnRadioTechnology)
                };

                return global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <summary>
        /// Holds the last value handled by OnRadioTechnology, reset to the default value whenever
        /// the element is null or out of context; only the private setter in this class writes it.
        /// </summary>
        protected global::NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Any matching disconnect marks the composed value out of context at the disconnect's own
        /// timestamp, with no further condition.
        /// </summary>
        private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
        }

        private void OnRadioTechnology(global::NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or out-of-context element collapses to the default enum value, so the checks
            // below treat it the same as an element that reports the default technology.
            LatestRadioTechnology = global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : default(global::NORRIRA.IdentityRepository.RadioTechnology);
            // Value 16 is one of the two cases that leave the composed value untouched.
            if (LatestRadioTechnology == (global::NORRIRA.IdentityRepository.RadioTechnology)16)
            {
                return;
            }
            else
            {
                // The default value covers both a reported default and a null or out-of-context
                // element, and it also returns without change. Trace: a value of 16 or the default
                // returns here, while any other value, for example 3, falls through to
                // CreateOutOfContext.
                if (LatestRadioTechnology == default(global::NORRIRA.IdentityRepository.RadioTechnology)) { return; }
                else
                {
                    // Uses the radio technology element's timestamp, so the out-of-context mark
                    // lines up with the change in technology rather than with a later element.
                    CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
                }
            }
        }
    }
}
namespace NORRIRA.Refinement.Shared
{

    /// <summary>
    /// Reacts only to disconnects; unlike the class above it keeps no state and has a single
    /// receive task, still wrapped in Choice.
    /// </summary>
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799)]
    public abstract class TdscdmaNewDataIndicatorComposer : global::NORRIRA.InformationElement.TdscdmaNewDataIndicatorComposer
    {
        /// <summary>
        /// Add the necessary base handler here if new data indication is required.
        /// </summary>
        protected global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                global::NORRIRA.Refinement.Composer.IComposerTask[] tasks = new global::NORRIRA.Refinement.Composer.IComposerTask[]
                {
                    global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799), OnEquipmentDisconnect)
                };

                return global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <summary>
        /// Handles the equipment disconnection, and notifies the base to create new data indication if needed.
        /// </summary>
        /// <param name="ie">The disconnect event.</param>
        private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
        }
    }
}
namespace NORRIRA.Refinement.Shared
{

    /// <summary>
    /// Same disconnect handling as the previous class, but BaseComposerTask and
    /// OnEquipmentDisconnect are both virtual, so a derived class can replace the task set or
    /// change what a disconnect does.
    /// </summary>
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799)]
    public abstract class TdscdmaSyncUplinkCounterComposer : global::NORRIRA.InformationElement.TdscdmaSyncUplinkCounterComposer
    {
        /// <summary>
        /// Adds the handler to notify the base that a new data indication is required.
        /// </summary>
        protected virtual global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                global::NORRIRA.Refinement.Composer.IComposerTask[] tasks = new global::NORRIRA.Refinement.Composer.IComposerTask[]
                {
                    global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799), OnEquipmentDisconnect)
                };

                return global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <summary>
        /// An override that does not call this base method no longer marks the composed value out
        /// of context on disconnect unless it makes that call itself.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
        }
    }
}
namespace NORRIRA.Refinement.Shared
{

    /// <summary>
    /// Declares three dependencies, one of them a message identity rather than an element identity,
    /// matching the three Receive filters in BaseComposerTask.
    /// </summary>
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)98305)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1563)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799)]
    public abstract class GsmRachMaximumRetransmissionCountComposer : global::NORRIRA.InformationElement.GsmRachMaximumRetransmissionCountComposer
    {
        /// <summary>
        /// Unlike TdscdmaHsTs6ValidComposer, this stores the whole RadioTechnology element rather
        /// than its enum value, and it is written even when the element is null or invalid.
        /// </summary>
        protected global::NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        protected global::NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                global::NORRIRA.Refinement.Composer.IComposerTask[] tasks = new global::NORRIRA.Refinement.Composer.IComposerTask[]
                {
                    global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799), OnEquipmentDisconnect),
                    global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.Decoder.Messages.L3.SystemInformation3>(msg => msg.IsMessage((global::NORRIRA.IdentityRepository.MessageIdentity)1563), OnSystemInformation3),
                    global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)98305), OnRadioTechnology)
                };

                return global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <summary>
        /// If the disconnect occurs the cell is out of context.
        /// </summary>
        /// <param name="ie">The disconnect event.</param>
        private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
        }

        /// <summary>
        /// Notifies that the context is out of date when a valid technology other than GSM is reported.
        /// </summary>
        /// <param name="ie">The radio technology.</param>
        private void OnRadioTechnology(global::NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Uses IsNotNullAndIsValid rather than the in-context check used elsewhere. A null or
            // invalid element is ignored here, and only a valid element whose value is not 2 marks
            // the composed value out of context. A valid element with value 2 changes nothing but
            // is still stored below.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != (global::NORRIRA.IdentityRepository.RadioTechnology)2)
            {
                CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
            }

            // Assigned after the check and outside it, so the stored element is always the one
            // just handled, whichever branch ran.
            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// When the system information data is received the value for maximum random access retransmission count can be set.
        /// </summary>
        /// <param name="msg">The system information data.</param>
        private void OnSystemInformation3(global::NORRIRA.Decoder.Messages.L3.SystemInformation3 msg)
        {
            // TryDecodeMessage runs first and short-circuits the null test, so
            // RACHControlParameters is read only after a successful decode; a failed decode or
            // missing parameters produces nothing.
            if (msg.TryDecodeMessage() && msg.RACHControlParameters != null)
            {
                // The value comes from the decoded maxretrans field and is timestamped with the
                // message's UtcTime, independent of any radio technology element received earlier.
                Create(msg.UtcTime, msg.RACHControlParameters.maxretrans);
            }
        }
    }
}
namespace NORRIRA.Refinement.Shared
{

    /// <summary>
    /// Carries a producer identity as well as two dependencies; the two Receive filters in
    /// OnActivate test the same element identities.
    /// </summary>
    [global::NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute((global::NORRIRA.IdentityRepository.ProducerIdentity)65521)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32821)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799)]
    public sealed class EpsEnhancedPowerScanFrequenciesComposer : global::NORRIRA.InformationElement.EpsEnhancedPowerScanFrequenciesComposer
    {
        /// <summary>
        /// Builds the receive tasks when the composer is activated, with the scan receiver listed
        /// first and the disconnect receiver second.
        /// </summary>
        protected override global::NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            global::NORRIRA.Refinement.Composer.IComposerTask[] tasks = new global::NORRIRA.Refinement.Composer.IComposerTask[]
            {
                global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EpsEnhancedPowerScan>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32821), OnEpsEnhancedPowerScan),
                global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799), OnEquipmentDisconnect)
            };

            return global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Returns a fresh instance of this same type, with no state copied from this one.
        /// </summary>
        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsEnhancedPowerScanFrequenciesComposer();
        }

        private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
        }

        private void OnEpsEnhancedPowerScan(global::NORRIRA.InformationElement.EpsEnhancedPowerScan ie)
        {
            // A null or out-of-context scan produces no value and does not mark anything out of
            // context.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The list is seeded with MinimumFrequency as entry 0, so it holds at least one
                // entry, and the loop below appends TotalPoints − 1 more when TotalPoints is above
                // 1.
                System.Collections.Generic.List<global::NORRIRA.Business.Frequency> frequencies = new System.Collections.Generic.List<global::NORRIRA.Business.Frequency>();
                frequencies.Add(ie.Value.MinimumFrequency);
                // An invalid step counts as 0 Hz, so every generated point repeats the value of
                // the point before it.
                long step = ie.Value.FrequencyStep.IsValid ? ie.Value.FrequencyStep.Hertz.Value : 0L;
                // Each point is the previous point plus the step. Example: a minimum of 100 Hz, a
                // step of 5 Hz and TotalPoints 3 give 100, 105 and 110 Hz, while TotalPoints of 1
                // or less gives only the minimum.
                for (int index = 1; index < ie.Value.TotalPoints; index++)
                {
                    // An invalid previous entry counts as 0 Hz. With an invalid minimum and a step
                    // of 5 Hz, the second entry is therefore built from 0 + 5 Hz rather than from
                    // the minimum.
                    long previous = frequencies[index - 1].IsValid ? frequencies[index - 1].Hertz.Value : 0L;
                    frequencies.Add(new global::NORRIRA.Business.Frequency(previous + step));
                }

                if (frequencies.Count > 0)
                {
                    Create(ie.UtcTime, frequencies);
                }
            }
        }
    }
}
namespace NORRIRA.Refinement.Shared
{

    /// <summary>
    /// Same dependencies and producer identity as the frequencies composer, but it publishes only
    /// the scan's frequency step.
    /// </summary>
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32821)]
    [global::NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute((global::NORRIRA.IdentityRepository.ProducerIdentity)65521)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799)]
    public sealed class EpsEnhancedPowerScanFrequencyStepComposer : global::NORRIRA.InformationElement.EpsEnhancedPowerScanFrequencyStepComposer
    {
        /// <summary>
        /// Same two receivers as the frequencies composer, built inline in a single expression.
        /// </summary>
        protected override global::NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(new global::NORRIRA.Refinement.Composer.IComposerTask[] { global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EpsEnhancedPowerScan>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32821), OnEpsEnhancedPowerScan), global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799), OnEquipmentDisconnect) });
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsEnhancedPowerScanFrequencyStepComposer();
        }

        private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
        }

        private void OnEpsEnhancedPowerScan(global::NORRIRA.InformationElement.EpsEnhancedPowerScan ie)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The step is passed to Create unchanged, so an invalid step is not replaced by 0
                // Hz as it is in the frequencies composer.
                Create(ie.UtcTime, ie.Value.FrequencyStep);
            }
        }
    }
}
namespace NORRIRA.Refinement.Shared
{

    /// <summary>
    /// Third composer over the same scan element; it passes the scan's DataPoints on as a whole.
    /// </summary>
    [global::NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute((global::NORRIRA.IdentityRepository.ProducerIdentity)65521)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799)]
    [global::NORRIRA.Refinement.Composer.ComposerDependencyAttribute((global::NORRIRA.IdentityRepository.InformationElementIdentity)32821)]
    public sealed class EpsEnhancedPowerScanSignalStrengthComposer : global::NORRIRA.InformationElement.EpsEnhancedPowerScanSignalStrengthComposer
    {
        protected override global::NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            global::NORRIRA.Refinement.Composer.IComposerTask[] tasks = new global::NORRIRA.Refinement.Composer.IComposerTask[]
            {
                global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EpsEnhancedPowerScan>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32821), OnEpsEnhancedPowerScan),
                global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((global::NORRIRA.IdentityRepository.InformationElementIdentity)32799), OnEquipmentDisconnect)
            };

            return global::NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(tasks);
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsEnhancedPowerScanSignalStrengthComposer();
        }

        private void OnEquipmentDisconnect(global::NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement)(ie)).UtcTime);
        }

        private void OnEpsEnhancedPowerScan(global::NORRIRA.InformationElement.EpsEnhancedPowerScan ie)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // DataPoints go to Create without being checked against TotalPoints or against the
                // frequency list built by the frequencies composer.
                Create(ie.UtcTime, ie.Value.DataPoints);
            }
        }
    }
}
