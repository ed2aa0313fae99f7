namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.Workflow.ComponentModel;
    using NORRIRA.ServiceControl.Properties;

    /// <summary>
    /// Representa el convertidor para las acciones posibles en caso de falla.
    /// </summary>
    public class FailureActionConverter : ConditionConverterBase
    {
        public FailureActionConverter()
            : base(new System.Collections.Generic.Dictionary<string, Func<ActivityCondition>>
            {
                { Resources.StringFailOnFailDescription, CreateFailActivityConditionInstance },
                { Resources.StringContinueOnFailDescription, CreateContinueActivityConditionInstance },
                { Resources.StringRetryOnFailDescription, CreateRetryActivityConditionInstance }
            })
        {
        }

        /// <summary>
        /// Obtiene la condición de fallo.
        /// </summary>
        private static Func<ActivityCondition> CreateFailActivityConditionInstance
        {
            get { return () => new FailActivityCondition(Resources.StringFailOnFailDescription); }
        }

        /// <summary>
        /// Obtiene la condición de continuar en falla.
        /// </summary>
        private static Func<ActivityCondition> CreateContinueActivityConditionInstance
        {
            get { return () => new ContinueActivityCondition(Resources.StringContinueOnFailDescription); }
        }

        /// <summary>
        /// Obtiene la condición de reintento.
        /// </summary>
        private static Func<ActivityCondition> CreateRetryActivityConditionInstance
        {
            get { return () => new RetryActivityCondition(); }
        }
    }
}
