/*
 * Exposes a message's 16-bit unsigned operation code.
 */
using System;

namespace NORRIRA.Equipment.PCTEL.Application
{
    [CLSCompliant(false)]
    public interface IOperationCode
    {
        ushort OperationCode { get; }
    }
}
