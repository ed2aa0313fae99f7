/*
 * Abstract base for error messages with operation code 1. The size constructor builds one directed
 * server to receiver. The byte-array constructor wraps bytes received from the receiver.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    [Serializable]
    public abstract class ErrorMessage : Message
    {
        /// <summary>
        /// CLSCompliant(false) is needed because the constant is a ushort, which is not a
        /// CLS-compliant type.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.ConventionRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Average Analytics DB does not meet c# naming convention.")]
        [CLSCompliant(false)]
        public const ushort ErrorMessageOperationCode = 1;

        protected ErrorMessage(int size)
            : base(size, ErrorMessageOperationCode, Direction.ServerToReceiver)
        {
        }

        // Written (it stood nowhere; ErrorResponse calls it): an error the scanner sent.
        protected ErrorMessage(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
        }
    }
}
