/*
 * Defines an event whose value is a Duration, exposed for export as InterruptionTime and shown as
 * text in milliseconds. When the event is turned into a contract, the duration is sent as a Double
 * in seconds. If that conversion yields no value, Double.MinValue is sent in its place.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    public sealed partial class RtpInterruptionTimeAudio : Event<RtpInterruptionTimeAudio, Duration>
    {
        public override string ToString()
        {
            // The value is converted to milliseconds before formatting, with precision argument 1,
            // and the unit's name is appended after a space.
            return Value.ToString(Unit.Millisecond, 1) + " " + Unit.Millisecond.Name();
        }

        [ExportedPropertyAttribute]
        public Duration InterruptionTime
        {
            get { return Value; }
        }

        protected override InformationElementContract ToContract()
        {
            return new NORRIRA.Refinement.Contract.EventContract<Double>(this, () =>
            {
                Double? handoverInterruptionTime = Value.ToDouble(Unit.Second);

                if (handoverInterruptionTime.HasValue)
                {
                    return handoverInterruptionTime.GetValueOrDefault();
                }

                // The delegate must return a plain Double, so Double.MinValue marks a duration
                // that could not be expressed in seconds.
                return Double.MinValue;
            });
        }
    }
}
