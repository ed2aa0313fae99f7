/*
 * Event for an FTP upload setup time whose value holds durations from two measurement methods.
 * Each exported property reads straight through to the wrapped MultiMethodDurationValue, and
 * ToString and ToContract delegate to that value too.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpUploadSetupTime : Event<FtpUploadSetupTime, MultiMethodDurationValue>
    {
        [ExportedProperty]
        public Duration DurationMethodA
        {
            get { return base.Value.DurationMethodA; }
        }
        
        [ExportedProperty]
        public Duration DurationMethodB
        {
            get { return base.Value.DurationMethodB; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            // The session identity lets this event be matched with other events of the same upload
            // session that expose one.
            get { return base.Value.SessionIdentity; }
        }
        
        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return base.Value.IsTimeBasedMeasurement; }
        }

        public override string ToString()
        {
            return base.Value.ToString();
        }
       
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Conversion is handed to the value's data, passing this event along so the contract
            // is built for it.
            return base.Value.Data.ToContract(this);
        }
    }
}
