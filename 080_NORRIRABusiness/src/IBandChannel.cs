/*
 * A numbered channel that IBand.Contains tests and ISingleBand.Channels holds.
 */
namespace NORRIRA.Business
{
    public interface IBandChannel
    {
        int ChannelNumber { get; }
        string Name { get; }
        FrequencyRange FrequencyRange { get; }
        Frequency CenterFrequency { get; }
    }
}
