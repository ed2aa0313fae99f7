/*
 * Wraps a DuplexMode as int content for data contract serialization: the internal constructor
 * casts the mode to int for the base content, and OnCreateRealObject casts it back on read.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [DataContract(Name = "DuplexMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class DuplexModeSurrogate
        : ContentSurrogate<int>
    {
        internal DuplexModeSurrogate(DuplexMode mode)
            : base((int)mode)
        { }

        protected override object OnCreateRealObject(int content)
        {
            return (DuplexMode)content;
        }
    }


}
