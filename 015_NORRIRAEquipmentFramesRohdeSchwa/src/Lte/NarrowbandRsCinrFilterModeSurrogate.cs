/*
 * Lets a NarrowbandRsCinrFilterMode travel through data contract serialization as an int: the
 * internal constructor stores the cast value as base content, and OnCreateRealObject casts it
 * back.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [DataContract(Name = "NarrowbandRsCinrFilterMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NarrowbandRsCinrFilterModeSurrogate
        : ContentSurrogate<int>
    {
        internal NarrowbandRsCinrFilterModeSurrogate(NarrowbandRsCinrFilterMode mode)
            : base((int)mode)
        { }

        protected override object OnCreateRealObject(int content)
        {
            return (NarrowbandRsCinrFilterMode)content;
        }
    }

}
