namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Windows.RouteNavigatorModule.Services;

    /// <summary>
    ///     Route Service Information
    /// </summary>
    public class RouteServiceInformationModel
    {
        /// <summary>
        ///     The service information instance.
        /// </summary>
        private readonly ServiceInformation serviceInformation;

        /// <summary>
        ///     The service execution summary view model.
        /// </summary>
        private readonly Lazy<RouteServiceExecutionSummaryModel> executionSummary;

        /// <summary>
        ///     The service settings view model.
        /// </summary>
        private readonly Lazy<ObservableCollection<RoutePropertyModel>> serviceSettings;

        /// <summary>
        ///     Value Formatter.
        /// </summary>
        private readonly IValueFormatter formatter;

        /// <summary>
        ///     Service Settings Name Filter
        /// </summary>
        private readonly List<string> filter = new List<string> { "GeographicalPosition", "Certificate" };

        /// <summary>
        ///     Initializes a new instance of the <see cref="RouteServiceInformationModel"/> class.
        /// </summary>
        /// <param name="serviceInformation">
        ///     Single service information instance.
        /// </param>
        /// <param name="formatter">
        ///     Value Formatter
        /// </param>
        /// <param name="container">
        ///     Unity Container
        /// </param>
        public RouteServiceInformationModel(ServiceInformation serviceInformation, IValueFormatter formatter, IUnityContainer container)
        {
            this.serviceInformation = serviceInformation;
            this.formatter = formatter;
            this.executionSummary = new Lazy<RouteServiceExecutionSummaryModel>(() => container.Resolve<RouteServiceExecutionSummaryModel>(new DependencyOverride<ServiceExecutionSummary>(this.serviceInformation.ServiceExecutionSummary)));
            this.serviceSettings = new Lazy<ObservableCollection<RoutePropertyModel>>(() =>
            {
                var filtered = from prop in this.serviceInformation.ServiceSettings where !this.filter.Contains(prop.Name) select prop;
                var mapped = filtered.Select(prop => container.Resolve<RoutePropertyModel>(new DependencyOverride<NORRIRA.DataModel.Property>(prop)));
                return new ObservableCollection<RoutePropertyModel>(mapped);
            });
        }

        /// <summary>
        ///     Gets the service information identity.
        /// </summary>
        public ServiceIdentity Identity
        {
            get
            {
                return this.serviceInformation.Identity;
            }
        }

        /// <summary>
        ///     Gets the service name.
        /// </summary>
        public string Name
        {
            get
            {
                return (string)this.serviceInformation.Name;
            }
        }

        /// <summary>
        ///     Gets the service action.
        /// </summary>
        public string Action
        {
            get
            {
                return this.serviceInformation.Action.ToString();
            }
        }

        /// <summary>
        ///     Gets the local time.
        /// </summary>
        public string Time
        {
            get
            {
                return this.formatter.ToString(this.serviceInformation.UtcTime.ConvertedTime, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        ///     Gets the service provider name.
        /// </summary>
        public string ServiceProvider
        {
            get
            {
                return (string)this.serviceInformation.ProviderLabel;
            }
        }

        /// <summary>
        ///     Gets the service status.
        /// </summary>
        public string Status
        {
            get
            {
                if (this.serviceInformation.ServiceExecutionSummary == null)
                {
                    return ServiceStatus.Unknown.ToDisplayName();
                }

                return this.ServiceExecutionSummary.Status;
            }
        }

        /// <summary>
        ///     Gets the service execution summary view model.
        /// </summary>
        public RouteServiceExecutionSummaryModel ServiceExecutionSummary
        {
            get
            {
                return this.executionSummary.Value;
            }
        }

        /// <summary>
        ///     Gets the service settings collection.
        /// </summary>
        public ObservableCollection<RoutePropertyModel> ServiceSettings
        {
            get
            {
                return this.serviceSettings.Value;
            }
        }
    }
}
