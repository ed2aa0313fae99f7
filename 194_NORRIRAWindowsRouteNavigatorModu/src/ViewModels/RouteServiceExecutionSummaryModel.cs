using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Windows.RouteNavigatorModule.Services;

namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
  /// <summary>
  /// Model representing service execution summary.
  /// </summary>
  public class RouteServiceExecutionSummaryModel
  {
    private readonly ServiceExecutionSummary serviceExecutionSummary;
    private readonly Lazy<ObservableCollection<RoutePropertyModel>> properties;
    private readonly IValueFormatter formatter;

    private readonly List<string> filter = new List<string> { "routecalculationstrategyid", "routecalculationuserid", "routecalculationvehicleid" };

    /// <summary>
    /// Creates a new instance of <see cref="RouteServiceExecutionSummaryModel"/>
    /// </summary>
    public RouteServiceExecutionSummaryModel(ServiceExecutionSummary serviceExecutionSummary,
      IValueFormatter formatter, IUnityContainer container)
    {
      this.serviceExecutionSummary = serviceExecutionSummary;
      this.formatter = formatter;

      properties = new Lazy<ObservableCollection<RoutePropertyModel>>(() =>
        {
          if (null == this.serviceExecutionSummary)
          {
            return new ObservableCollection<RoutePropertyModel>();
          }

          filter.Add("routecalculation_executionduration");
          filter.Add("routecalculation_numberofitems");

          IEnumerable<RoutePropertyModel> results = serviceExecutionSummary.Properties
              .Where(prop => !filter.Contains(prop.Name)).Select(prop => container.Resolve<RoutePropertyModel>(new DependencyOverride<Property>(prop)));
          return new ObservableCollection<RoutePropertyModel>(results);
        });
    }

    /// <summary>
    /// Provides name of the service.
    /// </summary>
    public string ServiceName
    {
      get { return serviceExecutionSummary.ServiceName; }
    }

    /// <summary>
    /// Provides the status of the service.
    /// </summary>
    public string Status
    {
      get { return serviceExecutionSummary.Status.ToDisplayName(); }
    }

    /// <summary>
    /// Determines whether service execution succeeded.
    /// </summary>
    public bool Succeeded
    {
      get { return serviceExecutionSummary.Status.IsSucceeded(); }
    }

    /// <summary>
    /// Determines whether service execution was executed, succeeded or not.
    /// </summary>
    public bool Executed
    {
      get { return serviceExecutionSummary.Status.IsExecuted(); }
    }

    /// <summary>
    /// Determines whether service execution was aborted.
    /// </summary>
    public bool Aborted
    {
      get { return serviceExecutionSummary.Status.IsStopped(); }
    }

    /// <summary>
    /// Provides the service exectuion duration.
    /// </summary>
    public string Duration
    {
      get
      {
        return formatter.ToString(serviceExecutionSummary.ExecutionTime, CultureInfo.CurrentCulture);
      }
    }

    /// <summary>
    /// Collection of service execution properties.
    /// </summary>
    public ObservableCollection<RoutePropertyModel> Properties
    {
      get { return properties.Value; }
    }
  }
}
