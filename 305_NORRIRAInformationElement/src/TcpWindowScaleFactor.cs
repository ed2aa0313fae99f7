/*
 * Event wrapping a TcpWindowScaleFactorValue. Its three exported properties read straight through
 * to the value, its text is the value's multi-line text, and it serialises as a contract built
 * from the value's labelled data.
 */
using JetBrains.Annotations;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TcpWindowScaleFactor : Event<TcpWindowScaleFactor, TcpWindowScaleFactorValue>
    {
        [ExportedProperty]
        public int WindowSizeValue { get { return Value.WindowSizeValue; } }

        [ExportedProperty]
        public double WindowScaleFactor { get { return Value.WindowScaleFactor; } }

        [ExportedProperty]
        public int ShiftCount { get { return Value.ShiftCount; } }

        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Serialises through the value's Data, whose labels are the same ones the value's contract
        /// constructor reads back.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
