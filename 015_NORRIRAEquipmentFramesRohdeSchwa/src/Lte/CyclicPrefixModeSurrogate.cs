/*
 * Stores a CyclicPrefixMode as int content under the data contract name CyclicPrefixMode, and
 * OnCreateRealObject casts that int back when the real object is requested.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [DataContract(Name = "CyclicPrefixMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class CyclicPrefixModeSurrogate
        : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (CyclicPrefixMode)content;
        }
    }


}
