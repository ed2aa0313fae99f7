namespace NORRIRA.Equipment.DRT.Message
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.Enum;
    using NORRIRA.Equipment.Framework.InternalReports;

    // The constructors of the DRT messages (they stood nowhere; written from their callers, their field layouts and
    // their SizeOfFields): each message is made with room for the common header, its message id and its own fields,
    // gets its id, then lays out its fields. The messages the driver sends are marked as going from the server to the
    // receiver.

    /// <summary>
    /// A frame as the DRT unit sent it (a scan result, the chassis information, a position): its first two bytes hold
    /// the common header (filled in here), the unit's message follows.
    /// </summary>
    [Serializable]
    public class DataMessage : MessageBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataMessage"/> class over the received bytes.
        /// </summary>
        public DataMessage(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
        }
    }

    public partial class DrtInternalMessage
    {
        /// <summary>
        /// Wraps <paramref name="report"/> after the common header, marked as internal.
        /// </summary>
        public DrtInternalMessage(InternalReport report)
            : base(new byte[MessageBase.SizeOfHeader + report.Length], MessageBase.SizeOfHeader + report.Length, Direction.ServerToInternal)
        {
            this.payload = new ByteArrayField(report.Length, this);
            this.payload.Value = report.Data.ToArray();
        }
    }

    public partial class StartPilotMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartPilotMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StartPilotMessage(API.WiMAX.DRTScanParameters parameters, short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields(parameters)], Message.SizeOfFields + SizeOfFields(parameters), Direction.ServerToReceiver)
        {
            this.MessageId = StartPilotMessageId;
            this.SetupFields(parameters, taskId);
        }
    }

    public partial class StartRssiMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartRssiMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StartRssiMessage(API.DRTRssiScanParameters parameters, short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields(parameters)], Message.SizeOfFields + SizeOfFields(parameters), Direction.ServerToReceiver)
        {
            this.MessageId = StartRssiMessageId;
            this.SetupFields(parameters, taskId);
        }
    }

    public partial class StartSduMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartSduMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StartSduMessage(API.DRTSduScanParameters parameters, short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields(parameters)], Message.SizeOfFields + SizeOfFields(parameters), Direction.ServerToReceiver)
        {
            this.MessageId = StartSduMessageId;
            this.SetupFields(parameters, taskId);
        }
    }

    public partial class StartSignalMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartSignalMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StartSignalMessage(API.LTE.DRTScanParameters parameters, short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields(parameters)], Message.SizeOfFields + SizeOfFields(parameters), Direction.ServerToReceiver)
        {
            this.MessageId = StartSignalMessageId;
            this.SetupFields(parameters, taskId);
        }
    }

    public partial class StopPilotMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StopPilotMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StopPilotMessage(short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields], Message.SizeOfFields + SizeOfFields, Direction.ServerToReceiver)
        {
            this.MessageId = StopPilotMessageId;
            this.SetupFields();
            this.TaskId = taskId;
        }
    }

    public partial class StopRssiMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StopRssiMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StopRssiMessage(short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields], Message.SizeOfFields + SizeOfFields, Direction.ServerToReceiver)
        {
            this.MessageId = StopRssiMessageId;
            this.SetupFields();
            this.TaskId = taskId;
        }
    }

    public partial class StopSduMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StopSduMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StopSduMessage(short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields], Message.SizeOfFields + SizeOfFields, Direction.ServerToReceiver)
        {
            this.MessageId = StopSduMessageId;
            this.SetupFields();
            this.TaskId = taskId;
        }
    }

    public partial class StopSignalMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StopSignalMessage"/> class for the task <paramref name="taskId"/>.
        /// </summary>
        public StopSignalMessage(short taskId)
            : base(new byte[Message.SizeOfFields + SizeOfFields], Message.SizeOfFields + SizeOfFields, Direction.ServerToReceiver)
        {
            this.MessageId = StopSignalMessageId;
            this.SetupFields();
            this.TaskId = taskId;
        }
    }

    public partial class UnitConnectionInformationMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnitConnectionInformationMessage"/> class for
        /// <paramref name="unitInfo"/>.
        /// </summary>
        public UnitConnectionInformationMessage(UnitConnectionInfo unitInfo)
            : base(new byte[Message.SizeOfFields + SizeOfFields(unitInfo)], Message.SizeOfFields + SizeOfFields(unitInfo), Direction.ServerToReceiver)
        {
            this.MessageId = UnitConnectionInformationMessageId;
            this.SetupFields(unitInfo);
        }
    }
}
