/*
 * Carries a Label through data contract serialization via TermSurrogate; each RealObject read
 * returns a new Label built from Content.
 */
using System.Runtime.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "Label", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class LabelSurrogate : TermSurrogate
    {
        public LabelSurrogate(Label label)
            : base(label)
        { }

        public override object RealObject
        {
            get { return new Label(Content); }
        }
    }
}
