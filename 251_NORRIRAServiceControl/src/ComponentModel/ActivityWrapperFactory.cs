using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;
using NORRIRA.Core.Reflection;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public sealed class ActivityWrapperFactory
    {
        /// <summary>
        /// The single factory instance.
        /// </summary>
        private static readonly ActivityWrapperFactory m_instance;
        /// <summary>
        /// The list of activity-wrapper mappings.
        /// </summary>
        private List<WrapperMapping> m_wrappers;

        /// <summary>
        /// Gets the single service activity wrapper factory instance.
        /// </summary>
        public static ActivityWrapperFactory Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Gets a wrapper for the specified activity.
        /// </summary>
        /// <param name="activity">The activity for which to retrieve a wrapper.</param>
        /// <returns>A wrapper for the specified activity.</returns>
        public object GetWrapper(Activity activity)
        {
            object wrapper = activity;

            Type wrapperType = m_wrappers.Where(map => map.ActivityType == activity.GetType()).Select(map => map.WrapperType).FirstOrDefault();
            if (wrapperType != null)
                wrapper = Activator.CreateInstance(wrapperType, activity);

            return wrapper;
        }

        /// <summary>
        /// Creates the single factory instance.
        /// </summary>
        static ActivityWrapperFactory()
        {
            m_instance = new ActivityWrapperFactory();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityWrapperFactory"/> class.
        /// </summary>
        private ActivityWrapperFactory()
        {
            m_wrappers = new List<WrapperMapping>();

            // Load all activity wrapper classes.
            IEnumerable<Type> types = TypeLoader.GetTypes<ActivityWrapper>(Assembly.GetExecutingAssembly());

            // Wrapper type must have a generic base type, the first argument corresponding to the derived from wrapper activity type.
            IEnumerable<WrapperMapping> mappings = types.Where(type => type.BaseType.IsGenericType)
                .Select(type => new WrapperMapping(type.BaseType.GetGenericArguments()[0], type));

            // Add all activity-wrapper mappings.
            m_wrappers.AddRange(mappings);
        }

        #region Nested Types

        /// <summary>
        /// Represents an activity-wrapper mapping.
        /// </summary>
        private struct WrapperMapping
        {
            public Type ActivityType;
            public Type WrapperType;

            /// <summary>
            /// Initializes a new instance of the <see cref="WrapperMapping"/> struct.
            /// </summary>
            /// <param name="activityType">The type of the activity the wrapper type is intended to wrap.</param>
            /// <param name="wrapperType">The type of the wrapper.</param>
            public WrapperMapping(Type activityType, Type wrapperType)
            {
                ActivityType = activityType;
                WrapperType = wrapperType;
            }
        }

        #endregion
    }
}
