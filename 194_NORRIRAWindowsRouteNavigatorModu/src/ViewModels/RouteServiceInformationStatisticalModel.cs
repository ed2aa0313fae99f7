/*
 * Counts the runs of one service, optionally only those from one provider label. Each count
 * property enumerates the whole service sequence again on every read, applies the current provider
 * predicate and returns the count as a current-culture string. FilterOnProvider replaces that
 * predicate, so reads after it use the new filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    public class RouteServiceInformationStatisticalModel : RouteStatisticalItemModel
    {
        private readonly IEnumerable<ServiceInformation> services;
        /// <summary>
        /// Every count property calls this predicate, so the constructor sets it to match-all
        /// before any read.
        /// </summary>
        private Predicate<ServiceInformation> filter;

        // The statistics of one service, over all its runs; no provider filter at first.
        public RouteServiceInformationStatisticalModel(IEnumerable<ServiceInformation> services)
            : base("Service")
        {
            this.services = services;
            FilterOnProvider(null);
        }
        
        public override string Name
        {
            get
            {
                ServiceInformation si = services.FirstOrDefault();
                // An empty sequence gives an empty name instead of throwing.
                if (si != null)
                    return si.Name.Content;
                else
                    return String.Empty;
            }
        }
        
        public override string TotalCount
        {
            // Nothing is cached, so a provider filter change shows up on the next read.
            get { return services.Where(si => filter(si)).Count().ToString(CultureInfo.CurrentCulture); }
        }
        
        public override string SucceedCount
        {
            get { return services.Where(si => si.ServiceExecutionSummary.Status.IsExecuted() && filter(si)).Count().ToString(CultureInfo.CurrentCulture); }
        }

        public override string FailCount
        {
            get { return services.Where(si => si.ServiceExecutionSummary.Status == ServiceStatus.Failed && filter(si)).Count().ToString(CultureInfo.CurrentCulture); }
        }

        public override string AbortCount
        {
            get { return services.Where(si => si.ServiceExecutionSummary.Status.IsStopped() && filter(si)).Count().ToString(CultureInfo.CurrentCulture); }
        }
        
        public override void FilterOnProvider(string provider)
        {
            // A null or empty provider matches every run. Otherwise the cast label must equal the
            // provider exactly, using an ordinal, case-sensitive string comparison.
            if (!String.IsNullOrEmpty(provider))
                filter = si => ((string)si.ProviderLabel == provider);
            else
                filter = si => true;
        }
    }
}
