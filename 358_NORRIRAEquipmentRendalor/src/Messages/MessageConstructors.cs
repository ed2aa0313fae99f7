// The constructors of the Rendalor commands and queries, and the commands and queries that the executers, detectors
// and position channel send but that stood nowhere. Each sends the command string under which the Rendalor message
// decoder (144) identifies it; each carries the MessageIdentity member named for it, but for the four queries whose
// answers MessageFactory types by the request's identity (EquipmentIdQuery, MeasurementIdQuery,
// WcdmaDemodulationFunctionQuery, LogDataQuery), which carry the identity that MessageFactory's map keys.
// The arguments are those that each class' own GetArgument(s) makes.

namespace NORRIRA.Equipment.Rendalor.Messages.Common
{
    using System;
    using NORRIRA.IdentityRepository;

    internal partial class SystemSwitchCommand
    {
        internal SystemSwitchCommand(System system)
            : base(MessageIdentity.RendalorSystemSwitchCommand, "MSYS", GetArgument(system))
        {
        }
    }

    internal partial class MeasuringItemCommand
    {
        internal MeasuringItemCommand(MeasuringItem item)
            : base(MessageIdentity.RendalorMeasuringItemCommand, "MM", GetArgument(item))
        {
        }
    }

    internal partial class MsUnitMeasurementTimeCommand
    {
        internal MsUnitMeasurementTimeCommand(bool enable)
            : base(MessageIdentity.RendalorMsUnitMeasurementTimeCommand, "MSECR", GetArgument(enable))
        {
        }
    }

    /// <summary>
    /// Starts the measurements
    /// </summary>
    [Serializable]
    internal class MeasurementStartCommand : RendalorCommandBase
    {
        internal MeasurementStartCommand()
            : base(MessageIdentity.RendalorMeasurementStartCommand, "MS")
        {
        }
    }

    /// <summary>
    /// Ends the measurements
    /// </summary>
    [Serializable]
    internal class MeasurementEndCommand : RendalorCommandBase
    {
        internal MeasurementEndCommand()
            : base(MessageIdentity.RendalorMeasurementEndCommand, "ME")
        {
        }
    }

    /// <summary>
    /// Clears the setting of the basic measurement conditions
    /// </summary>
    [Serializable]
    internal class BasicMeasurementConditionsClearCommand : RendalorCommandBase
    {
        internal BasicMeasurementConditionsClearCommand()
            : base(MessageIdentity.RendalorBasicMeasurementConditionsClearCommand, "CLBC")
        {
        }
    }

    /// <summary>
    /// Clears the status byte register
    /// </summary>
    [Serializable]
    internal class StatusByteRegisterClearCommand : RendalorCommandBase
    {
        internal StatusByteRegisterClearCommand()
            : base(MessageIdentity.RendalorStatusByteRegisterClearCommand, "*CLS")
        {
        }
    }

    /// <summary>
    /// Queries the equipment's manufacturer, model, serial number and firmware (answered by an EquipmentIdResponse)
    /// </summary>
    [Serializable]
    internal class EquipmentIdQuery : RendalorQueryBase
    {
        internal EquipmentIdQuery()
            : base(MessageIdentity.ExecEqpId, "*IDN?")
        {
        }
    }

    /// <summary>
    /// Queries the measuring unit's name, serial number and firmware (answered by a MeasurementIdResponse)
    /// </summary>
    [Serializable]
    internal class MeasurementIdQuery : RendalorQueryBase
    {
        internal MeasurementIdQuery()
            : base(MessageIdentity.InMeasurementIdControl, "UNITID?")
        {
        }
    }

    /// <summary>
    /// Queries the current location of the equipment
    /// </summary>
    [Serializable]
    internal class CurrentLocationRequestQuery : RendalorQueryBase
    {
        internal CurrentLocationRequestQuery()
            : base(MessageIdentity.RendalorCurrentLocationRequestQuery, "PP?")
        {
        }
    }
}

namespace NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    internal partial class RakeThresholdCommand
    {
        internal RakeThresholdCommand(int db)
            : base(MessageIdentity.RendalorRakeThresholdCommand, "RAKE", GetArgument(db))
        {
        }
    }

    internal partial class SelectionThresholdCommand
    {
        internal SelectionThresholdCommand(int db)
            : base(MessageIdentity.RendalorSelectionThresholdCommand, "ENSEL", GetArgument(db))
        {
        }
    }

    internal partial class CarrierFrequencyCommand
    {
        internal CarrierFrequencyCommand(Frequency frequency)
            : base(MessageIdentity.RendalorCarrierFrequencyCommand, "CF", GetArgument(frequency))
        {
        }
    }

    internal partial class CarrierFrequency2Command
    {
        internal CarrierFrequency2Command(Frequency frequency1, Frequency frequency2)
            : base(MessageIdentity.RendalorCarrierFrequency2Command, "CF2", GetArguments(frequency1, frequency2))
        {
        }
    }

    internal partial class MeasurementIntervalCommand
    {
        internal MeasurementIntervalCommand(TimeSpan interval)
            : base(MessageIdentity.RendalorMeasurementIntervalCommand, "SIT", GetArgument(interval))
        {
        }
    }

    internal partial class FingerNumberCommand
    {
        internal FingerNumberCommand(byte maxAntenna1, byte maxAntenna2)
            : base(MessageIdentity.RendalorFingerNumberCommand, "FAN", GetArguments(maxAntenna1, maxAntenna2))
        {
        }
    }

    /// <summary>
    /// Clears the BTS measurement condition settings
    /// </summary>
    [Serializable]
    internal class BtsMeasurementConditionClearCommand : RendalorCommandBase
    {
        internal BtsMeasurementConditionClearCommand()
            : base(MessageIdentity.RendalorBtsMeasurementConditionClearCommand, "CLMC")
        {
        }
    }
}

namespace NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;

    internal partial class DiversityCommand
    {
        internal DiversityCommand(Diversity diversity)
            : base(MessageIdentity.RendalorSDiversityCommand, "SDIV", GetArgument(diversity))
        {
        }
    }

    internal partial class MeasurementChannelCommand
    {
        // The decoder (144) names the single carrier scrambling code list MCH2 too.
        internal MeasurementChannelCommand(IEnumerable<int> scramblingCode, bool sendDiversity, bool measurement)
            : base(MessageIdentity.RendalorSMeasurementChannelCommand, "MCH2", GetArguments(scramblingCode, sendDiversity, measurement))
        {
        }
    }

    internal partial class MeasurementChannel2Command
    {
        internal MeasurementChannel2Command(IEnumerable<int> scramblingCodes1, IEnumerable<int> scramblingCodes2, bool sendDiversity, bool measurement)
            : base(MessageIdentity.RendalorSMeasurementChannel2Command, "MCH2", GetArguments(scramblingCodes1, scramblingCodes2, sendDiversity, measurement))
        {
        }
    }

    /// <summary>
    /// Requests the measured results of the specified BTS measurement
    /// </summary>
    [Serializable]
    internal class MeasuredResultRequestQuery : RendalorQueryBase
    {
        internal MeasuredResultRequestQuery()
            : base(MessageIdentity.RendalorSMeasuredResultRequestQuery, "SOLC?")
        {
        }
    }

    /// <summary>
    /// Requests the measured results of the specified BTS measurement on two carriers
    /// </summary>
    [Serializable]
    internal class MeasuredResultRequest2Query : RendalorQueryBase
    {
        internal MeasuredResultRequest2Query()
            : base(MessageIdentity.RendalorSMeasuredResultRequest2Query, "SOLC2?")
        {
        }
    }

    /// <summary>
    /// Requests the SCH data of the specified BTS measurement
    /// </summary>
    [Serializable]
    internal class SchDataRequestQuery : RendalorQueryBase
    {
        internal SchDataRequestQuery()
            : base(MessageIdentity.RendalorSSchDataRequestQuery, "SOLY?")
        {
        }
    }

    /// <summary>
    /// Requests the SCH data of the specified BTS measurement on two carriers
    /// </summary>
    [Serializable]
    internal class SchDataRequest2Query : RendalorQueryBase
    {
        internal SchDataRequest2Query()
            : base(MessageIdentity.RendalorSSchDataRequest2Query, "SOLY2?")
        {
        }
    }

    /// <summary>
    /// Requests the finger data of the specified BTS measurement
    /// </summary>
    [Serializable]
    internal class DataRequestFingerQuery : RendalorQueryBase
    {
        internal DataRequestFingerQuery()
            : base(MessageIdentity.RendalorSDataRequestFingerQuery, "SOLFL?")
        {
        }
    }

    /// <summary>
    /// Requests the finger data of the specified BTS measurement on two carriers
    /// </summary>
    [Serializable]
    internal class DataRequestFinger2Query : RendalorQueryBase
    {
        internal DataRequestFinger2Query()
            : base(MessageIdentity.RendalorSDataRequestFinger2Query, "SOLFL2?")
        {
        }
    }
}

namespace NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts
{
    using System;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;
    using NORRIRA.IdentityRepository;

    internal partial class DiversityCommand
    {
        internal DiversityCommand(Diversity diversity)
            : base(MessageIdentity.RendalorUDiversityCommand, "UDIV", GetArgument(diversity))
        {
        }
    }

    internal partial class SearchMethodCommand
    {
        internal SearchMethodCommand(SearchMethod searchMethod)
            : base(MessageIdentity.RendalorUSearchMethodCommand, "SRM", GetArgument(searchMethod))
        {
        }
    }

    internal partial class MeasurementChannelNumberCommand
    {
        internal MeasurementChannelNumberCommand(int n)
            : base(MessageIdentity.RendalorUMeasurementChannelNumberCommand, "CH", GetArgument(n))
        {
        }
    }

    /// <summary>
    /// Requests the measured results of the unspecified BTS measurement
    /// </summary>
    [Serializable]
    internal class MeasuredResultRequestQuery : RendalorQueryBase
    {
        internal MeasuredResultRequestQuery()
            : base(MessageIdentity.RendalorUMeasuredResultRequestQuery, "UOLC?")
        {
        }
    }

    /// <summary>
    /// Requests the measured results of the unspecified BTS measurement on two carriers
    /// </summary>
    [Serializable]
    internal class MeasuredResultRequest2Query : RendalorQueryBase
    {
        internal MeasuredResultRequest2Query()
            : base(MessageIdentity.RendalorUMeasuredResultRequest2Query, "UOLC2?")
        {
        }
    }

    /// <summary>
    /// Requests the SCH data of the unspecified BTS measurement
    /// </summary>
    [Serializable]
    internal class SchDataRequestQuery : RendalorQueryBase
    {
        internal SchDataRequestQuery()
            : base(MessageIdentity.RendalorUSchDataRequestQuery, "UOLY?")
        {
        }
    }

    /// <summary>
    /// Requests the SCH data of the unspecified BTS measurement on two carriers
    /// </summary>
    [Serializable]
    internal class SchDataRequest2Query : RendalorQueryBase
    {
        internal SchDataRequest2Query()
            : base(MessageIdentity.RendalorUSchDataRequest2Query, "UOLY2?")
        {
        }
    }

    /// <summary>
    /// Requests the finger data of the unspecified BTS measurement
    /// </summary>
    [Serializable]
    internal class DataRequestFingerQuery : RendalorQueryBase
    {
        internal DataRequestFingerQuery()
            : base(MessageIdentity.RendalorUDataRequestFingerQuery, "UOLFL?")
        {
        }
    }

    /// <summary>
    /// Requests the finger data of the unspecified BTS measurement on two carriers
    /// </summary>
    [Serializable]
    internal class DataRequestFinger2Query : RendalorQueryBase
    {
        internal DataRequestFinger2Query()
            : base(MessageIdentity.RendalorUDataRequestFinger2Query, "UOLFL2?")
        {
        }
    }
}

namespace NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement
{
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;
    using NORRIRA.IdentityRepository;

    internal partial class CarrierFrequencyCommandVersion2
    {
        internal CarrierFrequencyCommandVersion2(ReadOnlyCollection<Frequency> frequencies, byte measuredChannelNumbers)
            : base(MessageIdentity.RendalorCarrierFrequencyCommandVersion2, "CFM", GetArguments(frequencies, measuredChannelNumbers))
        {
        }
    }

    internal partial class LogDataQuery
    {
        internal LogDataQuery(LogDataRequestMode mode, byte numberOfData)
            : base(MessageIdentity.LogDataQuery, "#UOL?", GetArguments(mode, numberOfData))
        {
        }
    }

    internal partial class WcdmaDemodulationQuery
    {
        internal WcdmaDemodulationQuery(DemodulationRequestMode mode, byte? frequencyNumber, string channelCodes, string sibType)
            : base(MessageIdentity.RendalorWcdmaDemodulationQuery, "#DMDT?", GetArguments(mode, frequencyNumber, channelCodes, sibType))
        {
        }
    }

    internal partial class WcdmaDemodulationSibEnableDisableCommand
    {
        internal WcdmaDemodulationSibEnableDisableCommand(string sibType, bool enable)
            : base(MessageIdentity.RendalorWcdmaDemodulationSibEnableDisableCommand, "DMSIB", GetArguments(sibType, enable))
        {
        }
    }

    /// <summary>
    /// Enables or disables the demodulation measurement
    /// </summary>
    [Serializable]
    internal class WcdmaDemodulationEnableDisableCommand : RendalorCommandBase
    {
        internal WcdmaDemodulationEnableDisableCommand(bool enable)
            : base(MessageIdentity.RendalorWcdmaDemodulationEnableDisableCommand, "DMOD", enable ? "1" : "0")
        {
        }
    }

    /// <summary>
    /// Queries whether the demodulation function is installed (answered by a WcdmaDemodulationFunctionResponse)
    /// </summary>
    [Serializable]
    internal class WcdmaDemodulationFunctionQuery : RendalorQueryBase
    {
        internal WcdmaDemodulationFunctionQuery()
            : base(MessageIdentity.WcdmaDemodulationFunctionQuery, "DMFNC?")
        {
        }
    }
}

namespace NORRIRA.Equipment.Rendalor.Messages.StatusRegisterOperation
{
    using NORRIRA.IdentityRepository;

    internal partial class EndStatusEnableRegisterCommand
    {
        internal EndStatusEnableRegisterCommand(byte n)
            : base(MessageIdentity.RendalorEndStatusEnableRegisterCommand, "ESE2", GetArgument(n))
        {
        }
    }
}

namespace NORRIRA.Equipment.Rendalor.Messages
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;

    internal partial class RendalorInternalReport
    {
        /// <summary>
        /// An internal report of the channel (connect, disconnect) behind the Rendalor header, for internal use.
        /// </summary>
        internal RendalorInternalReport(InternalReport report)
            : base(report.Identity, report.Length, Direction.ToInternal)
        {
            m_payload = new ByteArrayField(report.Length, this);
            m_payload.Value = report.Data.ToArray();
        }
    }
}
