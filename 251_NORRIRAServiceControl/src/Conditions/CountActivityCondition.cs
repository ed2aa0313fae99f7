namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.ServiceControl.Properties;

    /// <summary>
    /// Representa una condición de actividad de tipo conteo.
    /// </summary>
    [ActivityValidator(typeof(CountActivityConditionValidator))]
    public class CountActivityCondition : ActivityConditionBase
    {
        /// <summary>
        /// Representa el nombre de la propiedad de cuenta.
        /// </summary>
        public const string CountPropertyName = "Count";

        /// <summary>
        /// Representa el valor de cuenta.
        /// </summary>
        private int count;

        /// <summary>
        /// Representa el contador actual.
        /// </summary>
        private int counter;

        /// <summary>
        /// Obtiene o establece el valor de conteo.
        /// </summary>
        [LocalizedDisplayName("StringConditionCountDisplayName", typeof(Resources))]
        [LocalizedDescription("StringConditionCountDescription", typeof(Resources))]
        public virtual int Count
        {
            get { return this.count; }
            set
            {
                this.count = value;
                this.OnPropertyChange();
            }
        }

        /// <summary>
        /// Resuelve si la condición aplica para la actividad.
        /// </summary>
        /// <param name="activity">La actividad a ser evaluada.</param>
        /// <param name="provider">El proveedor de servicios.</param>
        /// <returns>
        /// Verdadero si la condición fue cumplida, falso si no.
        /// </returns>
        protected override bool OnEvaluate(Activity activity, IServiceProvider provider)
        {
            var result = this.counter >= this.Count;

            this.counter++;

            var context = provider as System.Workflow.ComponentModel.ActivityExecutionContext;
            if (context != null)
            {
                context.TrackData(activity.QualifiedName, new ProgressReport(Math.Min(100, (int)((double)this.counter / (double)this.Count * 100)), string.Format(CultureInfo.CurrentUICulture, Resources.StringCountActivityConditionCount, this.counter, this.Count)));
            }
            return result;
        }
    }
}
