/*
 * Main IPC command bytes: 0xA0 for IpcDmCmd, 0xA1 for IpcCtCmd and 0xA2 for IpcHimCmd.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.Enum
{
    using System;

    internal enum MainCommand : byte
    {
        IpcDmCmd = 0xA0,
        IpcCtCmd = 0xA1,
        IpcHimCmd = 0xA2
    }
}
