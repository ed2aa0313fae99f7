using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that reports that streaming has ended.
    /// </summary>
    public sealed partial class StreamingEnd : Event<StreamingEnd, StreamingEndValue>
    {
        public override string ToString()
        {
            return Value.ToString();
        }
        /// <summary>
        /// Gets the service status at the time of ending.
        /// </summary>
        [ExportedProperty]
        public ServiceStatus ServiceStatus
        {
            get { return Value.ServiceStatus; }
        }

        /// <summary>
        /// Gets the amount of data that was received at the time of ending.
        /// </summary>
        /// <remarks>File Size used here.
        /// </remarks>
        [ExportedProperty]
        public FileSize FileSize
        {
            get { return Value.FileSize; }
        }

        /// <summary>
        /// Gets the limitation in case of a fail.
        /// </summary>
        [ExportedProperty]
        public string Limitation
        {
            get { return Value.Limitation; }
        }

         /// <summary>
         ///  Gets the limitation cause in case of a fail.
         /// </summary>
        [ExportedProperty]
        public string LimitationCause
        {
            get { return Value.LimitationCause; }
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
