/*
 * Defines three invalidation modes with explicit numeric values.
 */
namespace NORRIRA.Refinement.Nokia
{
    internal enum ShouldInvalidateValue
    {
        /// <summary>
        /// Zero, so an uninitialized value of this enum means Always.
        /// </summary>
        Always = 0x00,
        Never = 0x01,
        Conditional = 0x02
    }
}
