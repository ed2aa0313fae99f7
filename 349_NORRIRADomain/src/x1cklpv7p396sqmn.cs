/// <summary>
/// Holds one constant, uint.MaxValue, the all-ones 32-bit value.
/// </summary>
internal class x1cklpv7p396sqmn
{
    internal const uint rih1_aser = uint.MaxValue;
}
