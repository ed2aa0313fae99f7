/*
 * Data contract form of a Name via TermSurrogate; RealObject returns a new Name constructed from
 * the inherited Content.
 */
using System.Runtime.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "Name", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NameSurrogate : TermSurrogate
    {
        public override object RealObject
        {
            get { return new Name(Content); }
        }

        public NameSurrogate(Name name)
            : base(name)
        { }
    }
}
