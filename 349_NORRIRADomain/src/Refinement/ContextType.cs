/*
 * Bit flags: 3, for example, sets both RefinementInternal and ApplicationInternal.
 */
using System;

namespace NORRIRA.Domain.Refinement
{
    [Flags]
    public enum ContextType
    {
        None = 0,
        RefinementInternal = 1,
        ApplicationInternal = 2,
        Event = 4,
        ContainerInformationElement = 8
    }
}
