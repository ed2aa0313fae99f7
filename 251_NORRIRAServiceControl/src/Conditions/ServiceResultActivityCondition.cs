/*
 * Compares the result of another service activity against an expected result. Setting
 * ServiceActivity stores an ActivityBind to that activity's Result on the TargetResult dependency
 * property. ServiceActivity is hidden from designer serialization, so the binding is persisted
 * through the visible TargetResult. At evaluation, OnEvaluate reports progress when it runs inside
 * an ActivityExecutionContext, resolves the bound result if TargetResult holds None, and applies
 * the Modifier operator to that value and ExpectedResult.
 */
using System;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Properties;
using System.Globalization;

namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// Defines a condition to check the result of an other activity.
    /// </summary>
    [ActivityValidator(typeof(ServiceResultActivityConditionValidator))]
    public class ServiceResultActivityCondition : ActivityConditionBase
    {
        #region Constructors

        /// <summary>
        /// The defaults pair the Equals operator with Succeeded, so a new condition compares the
        /// target's result against success.
        /// </summary>
        public ServiceResultActivityCondition()
        {
            m_modifier = LogicalOperator.Equals;
            m_expectedResult = ServiceControlActivityResult.Succeeded;
        }

        #endregion

        #region Protected methods

        protected override bool OnEvaluate(Activity activity, IServiceProvider provider)
        {
            ActivityExecutionContext context = provider as ActivityExecutionContext;
            if (context != null)
            {
                // The progress report names the awaited activity through ServiceActivity; with any
                // other provider, including null, this tracking is skipped and evaluation still
                // proceeds.
                context.TrackData(activity.QualifiedName, new Core.Synchronization.ProgressReport(
                    string.Format(CultureInfo.CurrentUICulture, Resources.StringServiceResultActivityConditionWaitingFor, ServiceActivity)));
            }

            // when no target result has been set, the bound runtime result of the service activity is used
            ServiceControlActivityResult state = (activity != null && (TargetResult == ServiceControlActivityResult.None)) ?
                (ServiceControlActivityResult)((ActivityBind)GetBinding(TargetResultProperty)).GetRuntimeValue(activity) :
                TargetResult;
            
            // check the result of the target activity against the expected result.
            return m_modifier.Compare(state, ExpectedResult);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Binds to the target result property.
        /// </summary>
        /// <param name="serviceActivity"></param>
        private void BindToProperty(string serviceActivity)
        {
            // The path "Result" makes the bind read the Result member of the activity named here;
            // the ServiceActivity getter reads that name back from the bind.
            ActivityBind bind = new ActivityBind();
            bind.Name = serviceActivity;
            bind.Path = "Result";
            SetBinding(TargetResultProperty, bind);
        }

        #endregion

        #region Constants

        public const string ServiceActivityPropertyName = "ServiceActivity";

        public const string ModifierPropertyName = "Modifier";

        public const string ExpectedResultPropertyName = "ExpectedResult";

        public const string TargetResultPropertyName = "TargetResult";

        #endregion

        #region Dependancy properties

        /// <summary>
        /// Holds either a literal result or, once ServiceActivity is set, the ActivityBind that
        /// GetBinding returns here and in OnEvaluate.
        /// </summary>
        public static DependencyProperty TargetResultProperty = DependencyProperty.Register("TargetResult",
            typeof(ServiceControlActivityResult), typeof(ServiceResultActivityCondition));
        
        #endregion

        #region Fields

        /// <summary>
        /// Compared against the target's result; None is left out of the designer's picks by
        /// ServiceControlActivityResultConverter.
        /// </summary>
        private ServiceControlActivityResult m_expectedResult;

        /// <summary>
        /// Applied in OnEvaluate with the target's result as the first argument and ExpectedResult
        /// as the second; for example, with the default Equals and a bound Result of Succeeded, the
        /// call is Compare(Succeeded, Succeeded).
        /// </summary>
        private LogicalOperator m_modifier;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the service activity.
        /// </summary>
        /// <value>The service activity.</value>
        [LocalizedDescription("StringConditionServiceResultActivityDescription",
            typeof(Resources))]
        [LocalizedDisplayName("StringConditionServiceResultActivityDisplayName",
            typeof(Resources))]
        [TypeConverter(typeof(BrowseServiceActivityConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ServiceActivity
        {
            get
            {
                ActivityBind bind = GetBinding(TargetResultProperty);
                if (bind != null)
                {
                    return bind.Name;
                }
                else
                {
                    // ServiceResultActivityConditionValidator reports this empty name as a missing
                    // activity selection.
                    return string.Empty;
                }
            }
            set
            {
                // Each assignment replaces the previous binding with a new one for the given name.
                BindToProperty(value);
                OnPropertyChange();
            }
        }

        /// <summary>
        /// Gets or sets the operator
        /// </summary>
        /// <value>The operator.</value>
        [LocalizedDescription("StringConditionServiceResultModifierDescription",
            typeof(Resources))]
        [LocalizedDisplayName("StringConditionServiceResultModifierDisplayName",
            typeof(Resources))]
        public LogicalOperator Modifier
        {
            get
            {
                return m_modifier;
            }
            set
            {
                m_modifier = value;
                OnPropertyChange();
            }
        }

        /// <summary>
        /// Gets or sets the expected result of the service activity.
        /// </summary>
        /// <value>The expected result.</value>
        [LocalizedDescription("StringConditionServiceResultResultDescription",
            typeof(Resources))]
        [LocalizedDisplayName("StringConditionServiceResultResultDisplayName",
            typeof(Resources))]
        [TypeConverter(typeof(ServiceControlActivityResultConverter))]
        public ServiceControlActivityResult ExpectedResult
        {
            get
            {
                return m_expectedResult;
            }
            set
            {
                m_expectedResult = value;
                OnPropertyChange();
            }
        }

        /// <summary>
        /// Gets or sets the target result.
        /// </summary>
        /// <value>The target result.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ServiceControlActivityResult TargetResult
        {
            get
            {
                // OnEvaluate treats None here as the signal to resolve the bound runtime result
                // instead of using this value.
                return (ServiceControlActivityResult)GetValue(TargetResultProperty);
            }
            set
            {
                SetValue(TargetResultProperty, value);
                OnPropertyChange();
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Yields the localized display name, a space, then the bound activity name, which is empty
        /// when no binding exists.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0} {1}",
                Resources.StringServiceResultActivityConditionDisplayName, ServiceActivity);
        }

        #endregion
    }
}
