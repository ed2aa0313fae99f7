/*
 * Provides the shared base for workflow sequence activities that announce their lifecycle through
 * an INotificationBroker taken from the execution context. Execute gathers provider labels from
 * the child activities into the providers field, publishes a Start notification through the
 * subclass's OnCreateNotification, and then runs the sequence. Completion and cancellation publish
 * End, and a fault publishes Fault, each reusing the labels stored by Execute. The
 * ICustomTypeDescriptor members forward to TypeDescriptor, and the property list is filtered so
 * designers see neither the display name and description nor any non-browsable property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Notification.ServiceControl;
using SequencePosition = NORRIRA.Notification.ServiceControl.SequencePosition;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// A base class to inherit when creating custom sequence activities
    /// </summary>
    [ActivityValidator(typeof(SequenceActivityValidator))]
    public abstract class SequenceActivityBase : SequenceActivityModified, IActivityPresentation, ICustomTypeDescriptor
    {
        /// <summary>
        /// The service provider instances
        /// </summary>
        [NonSerialized]
        private IEnumerable<Label> providers;

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        [Browsable(false)]
        public abstract Name DisplayName { get; }

        /// <summary>
        /// Gets the display description.
        /// </summary>
        /// <value>The display description.</value>
        [Browsable(false)]
        public abstract string DisplayDescription { get; }

        /// <summary>
        /// Gets or sets the display label.
        /// </summary>
        /// <value>The display label.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string DisplayLabel
        {
            // The getter always returns an empty string and the setter discards its value; the
            // Hidden and Browsable(false) attributes keep designers from showing or serializing
            // it.
            get { return string.Empty; }
            set {; }
        }

        /// <summary>
        /// Gets the sequence's categories.
        /// </summary>
        /// <value>The categories.</value>
        [Browsable(false)]
        public IEnumerable<string> Categories
        {
            get
            {
                // A new list is built on every read, so a caller can change the returned list
                // without affecting later reads; it holds exactly one entry, the flow-control
                // category name.
                List<string> categories = new List<string>();
                categories.Add(Properties.Resources.StringFlowControlCategoryName);

                return categories;
            }
        }

        /// <summary>
        /// Each concrete sequence describes itself here; ConfigurationSequenceActivity, for
        /// example, builds an ActivityItem from its DisplayName, DisplayDescription and the
        /// filters, categories and labels it is given.
        /// </summary>
        public abstract ActivityItem CreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels);

        /// <summary>
        /// Called at start, end, cancellation and fault with the matching position and the provider
        /// labels collected in Execute; the broker is passed exactly as GetService returned it.
        /// </summary>
        protected abstract void OnCreateNotification(INotificationBroker notificationBroker, SequencePosition position, IEnumerable<Label> serviceProviderLabels);

        #region ICustomTypeDescriptor Members

        public AttributeCollection GetAttributes()
        {
            // The true argument makes TypeDescriptor skip this object's own custom type
            // descriptor, so these calls do not loop back into the methods of this region.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection properties;

            // A null argument selects the overload without a filter, so GetProperties() and
            // GetProperties(null) return the same set.
            if (attributes == null)
            {
                properties = TypeDescriptor.GetProperties(this, true);
            }
            else
            {
                properties = TypeDescriptor.GetProperties(this, attributes, true);
            }

            List<PropertyDescriptor> pList = new List<PropertyDescriptor>();
            // The name checks drop DisplayName and DisplayDescription even if an override's
            // descriptor reports them as browsable. IsBrowsable also removes DisplayLabel,
            // Categories and every other property marked Browsable(false).
            var baseProperties =
                from PropertyDescriptor pd in properties
                where
                pd.Name != "DisplayDescription" &&
                pd.Name != "DisplayName" &&
                pd.IsBrowsable
                select pd;

            pList.AddRange(baseProperties);


            return new PropertyDescriptorCollection(pList.ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public virtual object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returning the activity itself tells the property grid that this instance holds the
            // value behind every descriptor it was given.
            return this;
        }

        #endregion "ICustomTypeDescriptor Members"

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceActivityBase"/> class.
        /// </summary>
        protected SequenceActivityBase()
            : base()
        {
        }

        /// <summary>
        /// Called when [execute].
        /// </summary>
        /// <param name="executionContext">The execution context.</param>
        /// <returns>return activity execution status</returns>
        protected override System.Workflow.ComponentModel.ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            Tracer.Write(TraceCategory.PublicInterface, TraceEventType.Information, "SequenceActivityBase.Execute");

            // The labels are computed once, when the sequence starts, and kept in the
            // NonSerialized field so the End and Fault notifications report the same providers
            // without searching the children again.
            providers = ActivityHelper.FindProviders(this.Activities);

            INotificationBroker notificationBroker = executionContext.GetService<INotificationBroker>();
            // Start is published before base.Execute runs any child, so subscribers see Start
            // ahead of any work inside the sequence.
            this.OnCreateNotification(notificationBroker, SequencePosition.Start, providers);

            return base.Execute(executionContext);
        }

        /// <summary>
        /// Called when [sequence complete].
        /// </summary>
        /// <param name="executionContext">The execution context.</param>
        protected sealed override void OnSequenceComplete(ActivityExecutionContext executionContext)
        {
            Tracer.Write(TraceCategory.PublicInterface, TraceEventType.Information, "SequenceActivityBase.OnSequenceComplete");

            // The base completion handling runs first and End is published after it. The method is
            // sealed, so subclasses change behaviour only through OnCreateNotification.
            base.OnSequenceComplete(executionContext);

            INotificationBroker notificationBroker = executionContext.GetService<INotificationBroker>();
            this.OnCreateNotification(notificationBroker, SequencePosition.End, providers);
        }

        /// <summary>
        /// Handles the fault.
        /// </summary>
        /// <param name="executionContext">The execution context.</param>
        /// <param name="exception">The exception.</param>
        /// <returns>The exception status</returns>
        protected override ActivityExecutionStatus HandleFault(ActivityExecutionContext executionContext, Exception exception)
        {
            Tracer.Write(TraceCategory.PublicInterface, TraceEventType.Information, "SequenceActivityBase.HandleFault");

            INotificationBroker notificationBroker = executionContext.GetService<INotificationBroker>();
            // The Fault notification goes out before base.HandleFault performs the default fault
            // handling.
            this.OnCreateNotification(notificationBroker, SequencePosition.Fault, providers);

            return base.HandleFault(executionContext, exception);
        }

        /// <summary>
        /// Cancels the specified execution context.
        /// </summary>
        /// <param name="executionContext">The execution context.</param>
        /// <returns>The activity's execution status</returns>
        protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            Tracer.Write(TraceCategory.PublicInterface, TraceEventType.Information, "SequenceActivityBase.Cancel");

            INotificationBroker notificationBroker = executionContext.GetService<INotificationBroker>();
            // Cancellation reports the End position, the same as normal completion, so the
            // position alone does not tell subscribers which of the two happened; it is published
            // before base.Cancel runs.
            this.OnCreateNotification(notificationBroker, SequencePosition.End, providers);

            return base.Cancel(executionContext);
        }
    }
}
