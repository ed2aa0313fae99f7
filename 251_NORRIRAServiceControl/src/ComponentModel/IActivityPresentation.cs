namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.Collections.Generic;
    using Domain.ServiceControl;
    using NORRIRA.DataModel;

    /// <summary>
    /// Contains members that are used to provide descriptive information about an activity
    /// </summary>
    public interface IActivityPresentation
    {
        /// <summary>
        /// Gets the name of the represented activity
        /// </summary>
        Name DisplayName { get; }

        /// <summary>
        /// Gets the description of the represented activity
        /// </summary>
        string DisplayDescription { get; }

        /// <summary>
        /// Gets or sets the label of the represented activity
        /// </summary>
        string DisplayLabel { get; set; }

        /// <summary>
        /// Converts the visual appearance of the activity to an <see cref="ActivityItem"/> instance.
        /// </summary>
        /// <param name="filters">The filters describing the available services.</param>
        /// <param name="categories">The categories describing the available categories.</param>
        /// <param name="labels">The labels describing the available information element and service provider labels.</param>
        /// <returns>Returns an <see cref="ActivityItem"/> instance that matches this instance.</returns>
        ActivityItem CreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels);

        /// <summary>
        /// Gets the categories in which the represented activity should be placed.
        /// </summary>
        IEnumerable<string> Categories { get; }
    }
}
