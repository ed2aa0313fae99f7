namespace NORRIRA.ServiceModel
{
    using System;

    using NORRIRA.Business;

    // Constructors the callers of this part use and that the class lacked.
    public partial class ServiceExecutionException
    {
        public ServiceExecutionException(ErrorCause cause)
            : base(cause.Details)
        {
            this.ErrorCause = cause;
        }

        public ServiceExecutionException(ErrorCause cause, Exception innerException)
            : base(cause.Details, innerException)
        {
            this.ErrorCause = cause;
        }

        public ServiceExecutionException(Exception innerException)
            : this(innerException.Message, innerException)
        {
        }
    }
}
