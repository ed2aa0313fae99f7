using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Properties = NORRIRA.ServiceModel.Properties;

namespace NORRIRA.ServiceModel
{
  /// <summary>Default execution result domain object.
  /// The ExecutionSummary member of the base ServiceExecutionResult
  /// is a placeholder for a Key/Value pair set that can be examined when a 
  /// service execution has been stopped, to understand how far the service got during the session.
  /// It is at the discretion of each service to define the structure of the Key/Value pairs. 
  /// </summary>
  [Serializable]
  public sealed class DefaultExecutionSummary : ServiceExecutionSummary
  {
    /// <summary>Constructor</summary>
    public DefaultExecutionSummary()
      : base(ServiceIdentity.None, ServiceStatus.NotSet)
    {
    }

    /// <summary>Constructor</summary>
    public DefaultExecutionSummary(ServiceIdentity serviceIdentity, ServiceStatus status)
  : base(serviceIdentity, status)
    {
    }

    internal DefaultExecutionSummary(IEnumerable<PropertySurrogate> properties)
      : base(ServiceIdentity.None, ServiceStatus.NotSet)
    {
      foreach (PropertySurrogate propertySurrogate in properties)
      {
        try
        {
          PropertySurrogate propertySurrogate1 = propertySurrogate;
          this.SetProperty((object) propertySurrogate1.RealObject);
        }
        catch (ArgumentNullException)
        {
        }
      }
    }

    internal DefaultExecutionSummary(IEnumerable<Property> properties)
      : base(ServiceIdentity.None, ServiceStatus.NotSet)
    {
      foreach (Property property in properties)
        this.SetProperty(property);
    }
  }
}
