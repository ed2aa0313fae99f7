/*
 * Defines a handover event whose value is HandoverInformation. It exposes the source and target
 * GSM BCCH ARFCN and BSIC as exported properties, each read straight from the value. The text form
 * comes from the value, and the contract is built by the value's Data.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handover;
    using NORRIRA.Services;

    public sealed partial class Handover : Event<Handover, HandoverInformation>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        [ExportedProperty]
        public GsmArfcn SourceArfcnBcch
        {
            get { return this.Value.SourceArfcnBcch; }
        }

        [ExportedProperty]
        public GsmBsic SourceServingBsic
        {
            get { return this.Value.SourceServingBsic; }
        }

        [ExportedProperty]
        public GsmArfcn TargetArfcnBcch
        {
            get { return this.Value.TargetArfcnBcch; }
        }

        [ExportedProperty]
        public GsmBsic TargetServingBsic
        {
            get { return this.Value.TargetServingBsic; }
        }

        /// <summary>
        /// The return type is written with its namespace because the file does not import
        /// NORRIRA.Domain.Refinement.Contract.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
