/*
 * Defines the RRC connection abnormal release event, whose value is a ReleaseCause, and the
 * composer base that emits it. Composer subclasses call Create with a time and a cause. The event
 * exposes the cause, turns it into readable text with its own switch, and converts itself to an
 * EventContract<int> that carries the cause as an integer.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Refinement.Contract;

using NORRIRA.DataModel;


namespace NORRIRA.InformationElement
{
    public sealed partial class RrcConnectionAbnormalRelease : Event<RrcConnectionAbnormalRelease, ReleaseCause>
    {
        [ExportedProperty]
        public ReleaseCause ReleaseCause
        {
            get
            {
                return Value;
            }
        }

        public override string ToString()
        {
            return GetReleaseCauseStringValue(Value);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Value is read when the lambda runs and is passed as the enum's underlying integer.
            return new EventContract<int>(this, () => (int)Value); 
        }

        /// <summary>
        /// Maps the four named causes to fixed text; for example, ReleaseCause.Congestion gives
        /// "Release due to Congestion". Any other value, such as an integer cast outside those
        /// members, falls through to an empty string rather than throwing.
        /// </summary>
        static String GetReleaseCauseStringValue(ReleaseCause releaseCause)
        {
            switch (releaseCause)
            {
                case ReleaseCause.Normal:
                    return "Normal Release";
                case ReleaseCause.Congestion:
                    return "Release due to Congestion";
                case ReleaseCause.Preemption:
                    return "Release due to Preemption";
                case ReleaseCause.Unspecified:
                    return "Release due to Unspecified reason";
            }
            return string.Empty;
        }
    }

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.RrcConnectionAbnormalRelease)]
    public abstract class RrcConnectionAbnormalReleaseComposer : Composer
    {
        protected void Create(UtcTime utcTime, ReleaseCause value)
        {
            Send(new RrcConnectionAbnormalRelease(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
