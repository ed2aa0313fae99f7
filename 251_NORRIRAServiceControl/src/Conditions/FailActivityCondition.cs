namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using NORRIRA.Configuration;
    using NORRIRA.ServiceControl.Properties;

    /// <summary>
    /// Representa una condición de actividad de tipo fracaso.
    /// </summary>
    public class FailActivityCondition : ActivityConditionBase
    {
        private string description;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="FailActivityCondition"/>.
        /// </summary>
        /// <param name="description">La descripción de la condición de la actividad.</param>
        public FailActivityCondition(string description)
        {
            this.Description = description;
        }

        /// <summary>
        /// Obtiene o establece la descripción de la condición de la actividad.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Description
        {
            get { return this.description; }
            private set {  this.description = value; }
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
            if (this.UserData.Contains(typeof(Exception)))
            {
                throw this.UserData[typeof(Exception)] as Exception;
            }
            throw new WorkflowTerminatedException(Resources.StringActivityFailedException);
        }
    }
}
