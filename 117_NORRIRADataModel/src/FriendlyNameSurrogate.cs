/*
 * Serializes a FriendlyName through its TermSurrogate base, which receives the term; each read of
 * RealObject builds a fresh FriendlyName from Content.
 */
using System.Runtime.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "FriendlyName", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class FriendlyNameSurrogate : TermSurrogate
    {
        public override object RealObject
        {
            get { return new FriendlyName(Content); }
        }

        public FriendlyNameSurrogate(FriendlyName friendlyName)
            : base(friendlyName)
        { }
    }
}
