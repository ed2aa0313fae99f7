/*
 * Carries a NarrowbandRsCinrModes value as int content under the contract name
 * NarrowbandRsCinrModes; the internal constructor casts the value in, and OnCreateRealObject casts
 * the stored int back out.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [DataContract(Name = "NarrowbandRsCinrModes", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NarrowbandRsCinrModesSurrogate
        : ContentSurrogate<int>
    {
        internal NarrowbandRsCinrModesSurrogate(NarrowbandRsCinrModes mode)
            : base((int)mode)
        { }

        protected override object OnCreateRealObject(int content)
        {
            return (NarrowbandRsCinrModes)content;
        }
    }


}
