/*
 * Serializes a SyncRatioType through its data contract as an int, cast from the value by the
 * internal constructor and cast back by OnCreateRealObject when the real object is rebuilt.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [DataContract(Name = "SyncRatioType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class SyncRatioTypeSurrogate
        : ContentSurrogate<int>
    {
        internal SyncRatioTypeSurrogate(SyncRatioType mode)
            : base((int)mode)
        { }

        protected override object OnCreateRealObject(int content)
        {
            return (SyncRatioType)content;
        }
    }


}
