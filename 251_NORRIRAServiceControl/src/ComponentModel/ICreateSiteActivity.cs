namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Domain.ServiceControl;

    /// <summary>
    /// Contains members that describe the behavior of an activity that creates sites.
    /// </summary>
    public interface ICreateSiteActivity
    {
        /// <summary>
        /// Creates a site
        /// </summary>
        /// <param name="provider">The service provider containing services that are required for site creation.</param>
        void CreateSite(IServiceProvider provider);
    }
}
