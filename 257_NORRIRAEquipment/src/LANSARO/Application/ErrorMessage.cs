using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.LANSARO.Application.Enums;

namespace NORRIRA.Equipment.LANSARO.Application
{
    [Serializable]
    public abstract class ErrorMessage : Message
    {
        [SuppressMessage("StyleCop.CSharp.ConventionRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Average Analytics DB does not meet c# naming convention.")]
        [CLSCompliant(false)]
        public const ushort ErrorMessageOperationCode = 1;

        protected ErrorMessage(int size)
            : base(size, ErrorMessageOperationCode, Direction.ServerToReceiver)
        {
        }
    }
}
