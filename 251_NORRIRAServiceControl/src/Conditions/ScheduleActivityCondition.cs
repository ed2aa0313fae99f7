/*
 * Decides, each time a workflow evaluates it, whether a scheduled activity may run: at once, once
 * a set time of day is reached, or at the top of an hour, and after that either on every call or
 * again only after a repeat interval. Progress is kept in a State object fetched from an
 * IStateService, keyed by the activity's qualified name or, with no activity, by an id made per
 * instance. OnEvaluate reads the clock from ITimeService and, inside an ActivityExecutionContext,
 * tracks a done or waiting message. The ICustomTypeDescriptor members rebuild the property list
 * through DependencyAttribute evaluators, so the attributes on Time and RepeatInterval can change
 * or drop those properties depending on Start and Repeat.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Configuration;
using NORRIRA.ServiceControl.Properties;
using System.Linq;
using NORRIRA.Core.Synchronization;
using System.Globalization;
using System.Collections.Generic;
using NORRIRA.ServiceControl.Runtime;
using System.Workflow.ComponentModel;

namespace NORRIRA.ServiceControl.Conditions
{
    [ActivityValidator(typeof(ScheduleActivityConditionValidator))]
    public class ScheduleActivityCondition : ActivityConditionBase, ICustomTypeDescriptor
    {
        public const string RepeatIntervalPropertyName = "RepeatInterval";
        /// <summary>
        /// Serves as the state key when OnEvaluate gets no activity; a new Guid per instance keeps
        /// two such conditions from sharing state.
        /// </summary>
        private readonly Guid id;

        public ScheduleActivityCondition()
        {
            this.id = Guid.NewGuid();
        }

        public AttributeCollection GetAttributes()
        {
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

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // A null filter takes every property; otherwise only those matching the given
            // attributes are examined.
            PropertyDescriptorCollection properties = attributes == null ? TypeDescriptor.GetProperties(this, true) : TypeDescriptor.GetProperties(this, attributes, true);
            var propertyDescriptorList = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor property in properties)
            {
                PropertyDescriptor currentProperty = property;
                // Every DependencyAttribute on the property gets a chance to alter or remove it,
                // in attribute order.
                var dependencyAttributes = property.Attributes.Cast<Attribute>().Where(attribute => attribute is DependencyAttribute).Select(attribute => attribute as DependencyAttribute);

                foreach (var dependencyAttribute in dependencyAttributes)
                {
                    // Each evaluator is bound to this instance, so it judges the current values of
                    // properties such as Start and Repeat.
                    var evaluator = dependencyAttribute.GetEvaluator(this);

                    if (evaluator.Evaluate())
                    {
                        if (evaluator.GetAttributes() != null)
                        {
                            // Wrapping currentProperty rather than the original lets the
                            // attributes of several satisfied dependencies build up on one
                            // descriptor.
                            currentProperty = TypeDescriptor.CreateProperty(currentProperty.ComponentType, currentProperty, evaluator.GetAttributes());
                        }
                        else
                        {
                            // An evaluator that holds but supplies no attributes removes the
                            // property from the list entirely.
                            currentProperty = null;
                        }
                    }

                    // Once the property is removed, its remaining dependencies are not evaluated.
                    if (currentProperty == null)
                    {
                        break;
                    }
                }

                if (currentProperty != null)
                {
                    propertyDescriptorList.Add(currentProperty);
                }
            }

            return new PropertyDescriptorCollection(propertyDescriptorList.ToArray());   
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // Passing null routes the parameterless overload through the same dependency
            // filtering.
            return GetProperties(null);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-query every property after Start changes,
        /// so the Time descriptor is rebuilt against the new value.
        /// </summary>
        [LocalizedDescription("StringScheduleActivityConditionStartDescription", typeof(Resources))]
        [LocalizedDisplayName("StringScheduleActivityConditionStartDisplayName", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        public ScheduleStart Start { get; set; }
        [LocalizedDescription("StringScheduleActivityConditionTimeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringScheduleActivityConditionTimeDisplayName", typeof(Resources))]
        [ReadOnlyDependency("Start", ScheduleStart.Time, typeof(EqualityDependencyEvaluator), Negated = true)]
        public TimeSpan Time { get; set; }
        /// <summary>
        /// Refreshing on change makes RepeatInterval's descriptor follow the new Repeat value.
        /// </summary>
        [LocalizedDescription("StringScheduleActivityConditionRepeatDescription", typeof(Resources))]
        [LocalizedDisplayName("StringScheduleActivityConditionRepeatDisplayName", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public bool Repeat { get; set; }
        [LocalizedDescription("StringScheduleActivityConditionRepeatIntervalDescription", typeof(Resources))]
        [LocalizedDisplayName("StringScheduleActivityConditionRepeatIntervalDisplayName", typeof(Resources))]
        [ReadOnlyDependency("Repeat", false, typeof(EqualityDependencyEvaluator))]
        public TimeSpan RepeatInterval { get; set; }

        /// <summary>
        /// Builds a display summary; for example Start set to Time with Time 08:30 and Repeat on
        /// with a one-hour interval gives the start text, then ", 08:30:00", a line break, and the
        /// repeat display name with "=01:00:00".
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            var converter = TypeDescriptor.GetConverter(typeof(ScheduleStart));

            if (converter != null)
            {
                // Every member of the mock context throws, so this only works with a converter
                // that never touches the context it is given.
                stringBuilder.Append(converter.ConvertToString(new TypeDescriptorContextMock(), Start));
            }
            else
            {
                stringBuilder.Append(Start.ToString());
            }

            if (Start == ScheduleStart.Time)
            {
                stringBuilder.AppendFormat(", {0}", Time.ToString());
            }
            
            if (Repeat)
            {
                stringBuilder.AppendLine();
                stringBuilder.AppendFormat("{0}={1}", Resources.StringScheduleActivityConditionRepeatDisplayName, RepeatInterval.ToString());
            }

            return stringBuilder.ToString();
        }

        protected override bool OnEvaluate(System.Workflow.ComponentModel.Activity activity, IServiceProvider provider)
        {
            // Both services are required; a provider lacking either leaves a null that is
            // dereferenced below.
            var timeService = provider.GetService(typeof(ITimeService)) as ITimeService;
            var stateService = provider.GetService(typeof(Runtime.IStateService)) as Runtime.IStateService;
            // The cast succeeds only when evaluation runs inside a workflow execution context,
            // which is the only case that reports progress.
            var context = provider as ActivityExecutionContext;

            State state = stateService.GetState<State>(activity == null ? this.id.ToString() : activity.QualifiedName);
            bool result;
            var now = timeService.Now;
            // Stays as the done message unless a branch below finds the schedule still waiting.
            string information = Resources.StringScheduleActivityConditionDone;

            // Until the start rule is met once, each call tests the start rule; afterwards calls
            // go to the repeat branch.
            if (!state.Started)
            {
                switch (this.Start)
                {
                    case ScheduleStart.Time:
                        // For example Time 08:30 and now 08:31:10 gives true, while now 08:29:59
                        // gives false.
                        result = this.Time <= now.TimeOfDay;

                        if (result)
                        {
                            // Snapping to the scheduled time, with milliseconds dropped, makes
                            // repeat intervals count from 08:30:00 rather than from when the call
                            // happened.
                            now = new DateTime(now.Year, now.Month, now.Day, this.Time.Hours, this.Time.Minutes, this.Time.Seconds);                            
                        }
                        else
                        {
                            information = string.Format(CultureInfo.CurrentCulture, Resources.StringScheduleActivityConditionWaitingUntil, this.Time.ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture), now.TimeOfDay.ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture));
                        }

                        break;
                    case ScheduleStart.OnTheHour:
                        // A direct hit needs a call at exactly minute 0 and second 0.
                        result = now.Minute == 0 && now.Second == 0;

                        // If the previous call saw a different hour, the hour boundary passed
                        // between calls and counts as a hit; the initial -1 means the first call
                        // can start only by an exact hit.
                        if (state.LastCalledHour != -1 && state.LastCalledHour != now.TimeOfDay.Hours)
                        {
                            result = true;
                            // Only the seconds are zeroed: a call at 10:05:30 after one at 9:59
                            // records 10:05:00, not 10:00:00.
                            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                        }

                        if (!result)
                        {
                            // At 23:40 the next hour is the date plus 24 hours, whose time of day
                            // prints as 00:00:00.
                            information = string.Format(CultureInfo.CurrentCulture, Resources.StringScheduleActivityConditionWaitingUntil, now.Date.AddHours(now.Hour + 1).TimeOfDay.ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture), now.TimeOfDay.ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture));
                        }

                        // Recorded on every call, hit or not, so the next call can detect an hour
                        // change.
                        state.LastCalledHour = now.TimeOfDay.Hours;
                        break;
                    case ScheduleStart.Immediate:
                        result = true;
                        break;
                    default:
                        // An unrecognised Start value never starts the schedule.
                        result = false;
                        break;
                }

                // Started stays false until a start test passes, so failed calls retry the start
                // rule.
                state.Started = result;
            }
            else
            {
                if (Repeat)
                {
                    // For example LastExecuted 08:30 and a one-hour interval gives false at 09:29
                    // and true from 09:30.
                    result = state.LastExecuted + this.RepeatInterval <= now;
                }
                else
                {
                    // Without Repeat, every call after the start returns true.
                    result = true;
                }

                if (!result)
                {
                    // The hh format shows only the hours component, so 23:30 plus one hour prints
                    // as 00:30:00.
                    information = string.Format(CultureInfo.CurrentCulture, Resources.StringScheduleActivityConditionWaitingUntil, (state.LastExecuted.TimeOfDay + RepeatInterval).ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture), now.TimeOfDay.ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture));
                }
            }

            if (result)
            {
                // In the repeat branch the current time is stored unsnapped, so each interval is
                // measured from the call that last passed.
                state.LastExecuted = now;
            }

            if (context != null)
            {
                // Needs a non-null activity whenever a context is present, since its qualified
                // name labels the tracked report.
                context.TrackData(activity.QualifiedName, new ProgressReport(information));
            }

            return result;
        }

        /// <summary>
        /// Supplies a context object that satisfies the converter signature in ToString; none of
        /// its members is usable.
        /// </summary>
        private class TypeDescriptorContextMock : ITypeDescriptorContext, IServiceProvider
        {
            public IContainer Container
            {
                get { throw new NotImplementedException(); }
            }

            public object Instance
            {
                get { throw new NotImplementedException(); }
            }

            public void OnComponentChanged()
            {
                throw new NotImplementedException();
            }

            public bool OnComponentChanging()
            {
                throw new NotImplementedException();
            }

            public PropertyDescriptor PropertyDescriptor
            {
                get { throw new NotImplementedException(); }
            }

            public object GetService(Type serviceType)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Holds one scheduled activity's progress between evaluations.
        /// </summary>
        private class State
        {
            public State()
            {
                // -1 means no hour has been seen yet, which turns off the hour-change rule until
                // the first call records one.
                this.LastCalledHour = -1;
                this.LastExecuted = DateTime.MinValue;
            }

            public DateTime LastExecuted { get; set; }
            public bool Started { get; set; }
            public int LastCalledHour { get; set; }
        }
    }
}
