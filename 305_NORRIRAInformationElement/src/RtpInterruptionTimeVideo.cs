/*
 * Defines the RtpInterruptionTimeVideo event, which holds a Duration, and its descriptor. The
 * event exports the duration as InterruptionTime, prints it in microseconds and serializes it as
 * an EventContract<double> in milliseconds. The descriptor rebuilds the event from such a contract
 * and keeps one shared instance.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using Unit = NORRIRA.DataModel.Unit;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Qos)]
    [MeasurementCategory(MeasurementCategory.VideoQoe)]
    [ContractType(typeof(EventContract<double>))]
    [Description(ProviderIdentity.RtpInterruptionTimeVideo)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Count)]
    [MiscCategory(MiscCategory.MiscVideo)]
    public sealed partial class RtpInterruptionTimeVideoDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "RtpInterruptionTimeVideo";
        private static readonly RtpInterruptionTimeVideoDescriptor OneAndOnlyInstance;
        public static RtpInterruptionTimeVideoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast matches the ContractType attribute; any other contract type throws
            // InvalidCastException.
            return new RtpInterruptionTimeVideo((EventContract<double>)contract);
        }

        static RtpInterruptionTimeVideoDescriptor()
        {
            OneAndOnlyInstance = new RtpInterruptionTimeVideoDescriptor();
        }
    }

    public sealed partial class RtpInterruptionTimeVideo : Event<RtpInterruptionTimeVideo, Duration>
    {
        public override string ToString()
        {
            // Formats the value in microseconds, followed by the name of that unit.
            return Value.ToString(Unit.Microsecond, 1) + " " + Unit.Microsecond.Name();
        }

        [ExportedProperty]
        public Duration InterruptionTime
        {
            get { return Value; }
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new EventContract<double>(this, () =>
                {
                    var value = Value.ToDouble(Unit.Millisecond);
                    return value ?? double.MinValue;
                });
        }
    }
}
