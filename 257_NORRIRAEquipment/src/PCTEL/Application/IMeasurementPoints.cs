/*
 * Exposes how many measurement points remain, as a 16-bit signed count.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    public interface IMeasurementPoints
    {
        short NumbersRemaining { get; }
    }
}
