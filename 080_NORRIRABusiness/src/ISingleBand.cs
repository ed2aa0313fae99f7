/*
 * A band covering one frequency range, listing its channels.
 */
using System.Collections.Generic;

namespace NORRIRA.Business
{
    public interface ISingleBand : IBand
    {
        FrequencyRange FrequencyRange { get; }
        new ICollection<IBandChannel> Channels { get; }
    }
}
