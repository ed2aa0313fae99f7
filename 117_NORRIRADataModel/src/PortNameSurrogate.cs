/*
 * Data contract form of a PortName from the Modifiable namespace via TermSurrogate; each
 * RealObject read constructs a new PortName from Content.
 */
using System.Runtime.Serialization;

namespace NORRIRA.DataModel
{
    using NORRIRA.DataModel.Modifiable;

    [DataContract(Name = "PortName", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class PortNameSurrogate : TermSurrogate
    {
        public override object RealObject
        {
            get { return new PortName(Content); }
        }

        public PortNameSurrogate(PortName portName)
            : base(portName)
        { }
    }
}
