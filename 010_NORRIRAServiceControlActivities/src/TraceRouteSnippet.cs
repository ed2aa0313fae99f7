using System;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Activities;
using NORRIRA.ServiceControl.Properties;
using System.Collections;
using System.Workflow.ComponentModel;


namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), "ServicesIPSeq.png")]
    public class TraceRouteSnippet : NORRIRA.ServiceControl.ComponentModel.SnippetActivity
    {
        #region Protected Methods (3) 

        /// <summary>
        /// Override this method to create an object that specialize the ActivityItem class.
        /// The object created is used whenever an activity is created using the service control framework.
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="categories"></param>
        /// <returns></returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            // This type is given as the generic argument so the item describes TraceRouteSnippet,
            // not the base snippet class.
            return base.CreateActivityItem<TraceRouteSnippet>(filters, categories);
        }

        /// <summary>
        /// Return activities that must me executed. Note: This method will only be called for snippet activities.
        /// </summary>
        /// <param name="identificationHandler"></param>
        /// <returns></returns>
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            var activities = new List<Activity>();
            // List order is the run order: connect first, then the route trace, then disconnect,
            // so the trace runs while the network is connected.
            activities.Add(new NetworkConnectActivity());
            activities.Add(new TraceRouteActivity());
            activities.Add(new NetworkDisconnectActivity());
            return activities;
        }
        protected override IEnumerable<string> OnGetCategories()
        {
            var categories = new List<string>();
            // The category is kept as the ToString text of this value, so renaming the member
            // changes the stored category name.
            categories.Add(ServiceCategories.Network.ToString());
            return categories;
        }
        #endregion Protected Methods 
    }
}
