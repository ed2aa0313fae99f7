/*
 * Turns a received byte buffer into a typed Quavilor message object. Create reads the sub-command
 * byte at offset 9 and the command-type byte at offset 10 of the body and hands both to
 * CreateIpcMessage, which dispatches on the sub-command. Control and LTE data-out frames go one
 * level further, to CreateIpcControlMessage or CreateIpcLteDataOutMessage, which dispatch on the
 * command type. Every branch builds its message from the same whole body array and size, and
 * anything not matched becomes a GenericIpcMessage. Create then attaches a parsed header when one
 * was supplied, and falls back to UnknownMessage when the body is too short to hold the
 * command-type byte. The class keeps no state, so calls are independent.
 */
using System.Linq;
using NORRIRA.Equipment.Quavilor.Messages;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using NORRIRA.Equipment.Quavilor.Messages.Ipc;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Lte;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Trace;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Out;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.TcpIp;

namespace NORRIRA.Equipment.Quavilor
{
    /// <summary>
    ///     Provides internel static methods for the creation of Quavilor message object types
    /// </summary>
    internal class MessageFactory
    {
        #region Constants an Static Variables
        /// <summary>
        /// Byte offsets of the fields in a frame, counted from the start of the buffer; Create
        /// reads the sub-command at 9 and the command type at 10 from the body array.
        /// </summary>
        const int HdlcStartFlagPos = 0;
        const int HdlcLengthPos = 1;
        const int HdlcControlPos = 3;
        const int IpcLengthPos = 4;
        const int IpcMsgSeqPos = 6;
        const int IpcAckSeqPos = 7;
        const int IpcMainCmdPos = 8;
        const int IpcSubCmdPos = 9;
        const int IpcCmdTypePos = 10;
        #endregion

        #region Methods

        /// <summary>
        /// A factory method for a named message parsing Quavilor message from a bytestream
        /// </summary>
        /// <param name="controlMessageHeader">The header bytes from the original Quavilor message</param>
        /// <param name="controlMessageBody">The body bytes from the original Quavilor message</param>
        /// <param name="controlMessageBodySize">The size of the body bytes from the original Quavilor message</param>
        /// <returns>A Quavilor message object of message specific type</returns>
        internal static QuavilorMessage Create(byte[] controlMessageHeader, byte[] controlMessageBody, int controlMessageBodySize)
        {
            // Stays null if the body is too short, which routes to the UnknownMessage fallback
            // below.
            QuavilorMessage message = null;

            // Needs at least 11 bytes so that index 10 exists; for example, a 10-byte body fails
            // this test, and reading IpcCmdTypePos from it would otherwise throw
            // IndexOutOfRangeException.
            if (controlMessageBody.Length > IpcCmdTypePos)
            {
                // The whole body array, not a slice, is passed on, and each message constructor
                // receives it together with the caller's size unchanged.
                message = CreateIpcMessage(controlMessageBody, controlMessageBodySize, controlMessageBody[IpcSubCmdPos], controlMessageBody[IpcCmdTypePos]);

                // The header is parsed only after a typed message exists, using the header array's
                // full length; a null header leaves ControlMessageHeader unset.
                if (controlMessageHeader != null && message != null)
                {
                    message.ControlMessageHeader = new ControlMessageHeader(controlMessageHeader, controlMessageHeader.Length);
                }
            }

            // The creators below assign a message in every case, so in the shown code this branch
            // is reached only when the body has 10 bytes or fewer.
            if (message == null)
            {
                Tracer.Write(TraceCategory.HostEquipmentDevice, TraceEventType.Warning, "MessageFactory.Create()- The Control Message Header is null", new object[0]);
                // The fallback keeps the raw body and size and gets no header, even when one was
                // supplied.
                message = new UnknownMessage(controlMessageBody, controlMessageBodySize);
            }

            return message;
        }

        /// <summary>
        /// Chooses the message family from the sub-command byte; a byte that matches no SubCommand
        /// member still casts and falls to the default branch. Only ControlMsg and LteDataOut look
        /// at cmdType; the other data-out kinds and hex dumps are kept as GenericIpcMessage without
        /// reading it.
        /// </summary>
        private static IpcMessageFrame CreateIpcMessage(byte[] hdlcMessageFrame, int size, byte subCmd, byte cmdType)
        {
            IpcMessageFrame message = null;
            SubCommand subCommand = (SubCommand)subCmd;
            switch (subCommand)
            {
                case SubCommand.ControlMsg:
                    message = CreateIpcControlMessage(hdlcMessageFrame, size, cmdType);
                    break;
                case SubCommand.EdgeDataOut:
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
                case SubCommand.HspaDataOut:
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
                case SubCommand.TraceDataOut:
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
                case SubCommand.LteDataOut:
                    message = CreateIpcLteDataOutMessage(hdlcMessageFrame, size, cmdType);
                    break;
                case SubCommand.HexDumpMessage:
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
                case SubCommand.CommonDataOut:
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
                // Unrecognized sub-commands are traced with their raw byte value and still produce
                // a GenericIpcMessage, so this method does not return null.
                default:
                    Tracer.Write(TraceCategory.HostEquipmentDevice, TraceEventType.Warning, "MessageFactory.CreateIpcMessage()- The subcommand type is not recognized: {0}", new object[] { subCmd });
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
            }
            return message;
        }

        /// <summary>
        /// Maps the command-type byte of a control frame to its request or response class; for
        /// example, a body whose byte 9 is the ControlMsg value and byte 10 the StartRequest value
        /// becomes a StartRequest built from that whole body.
        /// </summary>
        private static IpcMessageFrame CreateIpcControlMessage(byte[] hdlcMessageFrame, int size, byte cmdType)
        {
            IpcMessageFrame message = null;
            // As with the sub-command cast, any byte value converts to ControlCommandType; the
            // case order, with some responses listed before their requests, does not affect the
            // result because each value matches one case.
            ControlCommandType cctype = (ControlCommandType)cmdType;
            switch (cctype)
            {
                case ControlCommandType.SleepRequest:
                    message = new SleepRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.WakeupRequest:
                    message = new WakeupRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.StartRequest:
                    message = new StartRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.StartResponse:
                    message = new StartResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.StopRequest:
                    message = new StopRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.StopResponse:
                    message = new StopResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.ResetRequest:
                    message = new ResetRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.ResetResponse:
                    message = new ResetResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.ChangeUpdatePeriodRequest:
                    message = new ChangeUpdatePeriodRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.ChangeUpdatePeriodResponse:
                    message = new ChangeUpdatePeriodResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.CommonItemRefreshRequest:
                    message = new CommonItemRefreshRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.CommonItemSelectRequest:
                    message = new CommonItemSelectRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.CommonItemSelectResponse:
                    message = new CommonItemSelectResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.CommonItemRefreshResponse:
                    message = new CommonItemRefreshResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.EdgeItemSelectRequest:
                    message = new EdgeItemSelectRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.EdgeItemSelectResponse:
                    message = new EdgeItemSelectResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.EdgeItemRefreshRequest:
                    message = new EdgeItemRefreshRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.EdgeItemRefreshResponse:
                    message = new EdgeItemRefreshResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.HspaItemSelectRequest:
                    message = new HspaItemSelectRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.HspaItemSelectResponse:
                    message = new HspaItemSelectResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.HspaItemRefreshResponse:
                    message = new HspaItemRefreshResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.HspaItemRefreshRequest:
                    message = new HspaItemRefreshRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.TraceItemSelectRequest:
                    message = new TraceItemSelectRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.TraceItemSelectResponse:
                    message = new TraceItemSelectResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.TcpIpItemSelectRequest:
                    message = new TcpIpItemSelectRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.TcpIpItemSelectResponse:
                    message = new TcpIpItemSelectResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.LteItemSelectRequest:
                    message = new LteItemSelectRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.LteItemSelectResponse:
                    message = new LteItemSelectResponse(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.LteItemRefreshRequest:
                    message = new LteItemRefreshRequest(hdlcMessageFrame, size);
                    break;
                case ControlCommandType.LteItemRefreshResponse:
                    message = new LteItemRefreshResponse(hdlcMessageFrame, size);
                    break;
                // Unknown command types are traced and wrapped generically rather than rejected,
                // so parsing continues past values this switch does not list.
                default:
                    Tracer.Write(TraceCategory.HostEquipmentDevice, TraceEventType.Warning, "MessageFactory.CreateIpcControlMessage()- The control command type is not recognized: {0}", new object[] { cmdType });
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
            }
            return message;
        }

        /// <summary>
        /// Among LTE data-out frames, only the NasSimDataInfo command type has its own class; every
        /// other value yields a GenericIpcMessage.
        /// </summary>
        private static IpcMessageFrame CreateIpcLteDataOutMessage(byte[] hdlcMessageFrame, int size, byte cmdType)
        {
            IpcMessageFrame message = null;
            // The byte is cast to LteDataOutCommandType without a range check; values outside the
            // enum reach the default branch.
            LteDataOutCommandType cctype = (LteDataOutCommandType)cmdType;
            switch (cctype)
            {
                case LteDataOutCommandType.NasSimDataInfo:
                    message = new NasSimDataInfoMessage(hdlcMessageFrame, size);
                    break;
                // Unlike the other default branches, an unmatched LTE command type is not traced.
                default:
                    message = new GenericIpcMessage(hdlcMessageFrame, size);
                    break;
            }
            return message;
        }

        #endregion
    }
}
