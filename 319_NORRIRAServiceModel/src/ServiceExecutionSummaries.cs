/*
 * Execution summaries that record a service identity and status. The failure variant also keeps an
 * error cause, an exception message and the full exception text in the base class's labelled
 * property store. Each failure constructor first registers the three labels with default values
 * and formatters, then fills them from the given cause or exception. A ServiceExecutionException
 * supplies its own error cause; any other exception gets a generic cause built from its message.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.SettingsModel;


namespace NORRIRA.ServiceModel
{
  [Serializable]
  [Surrogate(typeof(ServiceExecutionSummarySurrogate))]
  public class ServiceExecutionSummary : Domain.ServiceModel.ServiceExecutionSummary
  {
    /// <summary>
    /// Just for serialization
    /// </summary>
    protected ServiceExecutionSummary()
    {
    }


    internal ServiceExecutionSummary(ServiceIdentity serviceIdentity, ServiceStatus status)
      : base(serviceIdentity, status)
    {
    }

	}


  [Serializable]
  public partial class FailureExecutionSummary : ServiceExecutionSummary
  {
    /// <summary>
    /// Keys under which the failure details are stored in the base property store; AddProperties,
    /// the formatters and the properties must all use the same keys.
    /// </summary>
    private const string ErrorCauseLabel = "ErrorCause";
    private const string ExceptionMessageLabel = "ExceptionMessage";
    private const string ExceptionStackTraceLabel = "ExceptionStackTrace";


    public FailureExecutionSummary()
      : this(ServiceIdentity.None, ServiceStatus.None)
    {
    }


    public FailureExecutionSummary(ServiceIdentity serviceIdentity, ServiceStatus status, ErrorCause cause)
      : base(serviceIdentity, status)
    {
      // Registration comes before the assignments below, because those assignments write to these
      // labels through the base indexer.
      AddProperties();
      AddPropertyFormatter();
      ErrorCause = cause;
    }


    public FailureExecutionSummary(ServiceIdentity serviceIdentity, ServiceStatus status, Exception exception)
      : base(serviceIdentity, status)
    {
      AddProperties();
      AddPropertyFormatter();
      ExceptionMessage = exception.Message;
      // Exception.ToString gives the type, message, inner exceptions and stack trace, not just the
      // stack trace.
      ExceptionStackTrace = exception.ToString();
      var serviceException = exception as ServiceExecutionException;
      ErrorCause = serviceException != null
        ? serviceException.ErrorCause
        : new ErrorCause(ErrorCauseIdentity.Generic, ExceptionMessage);
    }


    public FailureExecutionSummary(ServiceIdentity serviceIdentity, TimeSpan duration, ServiceStatus status, Exception exception)
      : base(serviceIdentity, status)
    {
      AddProperties();
      AddPropertyFormatter();
      ExceptionMessage = exception.Message;
      ExceptionStackTrace = exception.ToString();
      // Only this overload records how long the run took.
      ExecutionTime = duration;
      var serviceException = exception as ServiceExecutionException;
      ErrorCause = serviceException != null
        ? serviceException.ErrorCause
        : new ErrorCause(ErrorCauseIdentity.Generic, ExceptionMessage);
    }


    /// <summary>
    /// The getter casts whatever the store holds under the label, so the registered default is
    /// returned until a constructor assigns a value; the private setters mean values come only from
    /// the constructors.
    /// </summary>
    public ErrorCause ErrorCause
    {
      get { return (ErrorCause)base[ErrorCauseLabel]; }
      private set { base[ErrorCauseLabel] = value; }
    }


    public string ExceptionMessage
    {
      get { return (string)base[ExceptionMessageLabel]; }
      private set { base[ExceptionMessageLabel] = value; }
    }


    public string ExceptionStackTrace
    {
      get { return (string)base[ExceptionStackTraceLabel]; }
      private set { base[ExceptionStackTraceLabel] = value; }
    }


    private void AddProperties()
    {
      base.AddProperty(ErrorCauseLabel, new ErrorCause());
      base.AddProperty(ExceptionMessageLabel, string.Empty);
      base.AddProperty(ExceptionStackTraceLabel, string.Empty);
    }


    private void AddPropertyFormatter()
    {
      base.AddPropertyFormatter(ExceptionStackTraceLabel, (Func<object, string>)null);
      base.AddPropertyFormatter(ExceptionMessageLabel, (Func<object, string>)null);
    }
  }
}
