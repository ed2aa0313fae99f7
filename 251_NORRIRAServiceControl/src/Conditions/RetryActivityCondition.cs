namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceControl.Properties;
    using NORRIRA.ServiceControl.Runtime;

    /// <summary>
    /// Representa una condición de actividad de tipo reintento.
    /// </summary>
    public class RetryActivityCondition : CountActivityCondition
    {
        /// <summary>
        /// Representa la acción de falla.
        /// </summary>
        private ServiceControlFailureAction failureAction;

        /// <summary>
        /// Representa el valor de retardo.
        /// </summary>
        private TimeSpan delay;

        /// <summary>
        /// Representa el tiempo acumulado para el retardo.
        /// </summary>
        private TimeSpan currentDelay;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="RetryActivityCondition"/>.
        /// </summary>
        public RetryActivityCondition()
        {
            this.FailureAction = ServiceControlFailureAction.Fail;
            this.currentDelay = TimeSpan.MinValue;
        }

        /// <summary>
        /// Obtiene o establece el valor de reintento.
        /// </summary>
        [LocalizedDisplayName("StringConditionRetryCountDisplayName", typeof(Resources))]
        [LocalizedDescription("StringConditionRetryCountDescription", typeof(Resources))]
        public override int Count
        {
            get { return base.Count; }
            set { base.Count = value; }
        }

        /// <summary>
        /// Obtiene o establece la acción de falla.
        /// </summary>
        [LocalizedDisplayName("StringActivityFailureActionDisplayName", typeof(Resources))]
        [LocalizedDescription("StringActivityFailureActionDescription", typeof(Resources))]
        public ServiceControlFailureAction FailureAction
        {
            get { return this.failureAction; }
            set
            {
                this.failureAction = value;
                this.OnPropertyChange();
            }
        }

        /// <summary>
        /// Obtiene o establece el tiempo entre intentos.
        /// </summary>
        [LocalizedDisplayName("StringConditionDelayDisplayName", typeof(Resources))]
        [LocalizedDescription("StringConditionDelayDescription", typeof(Resources))]
        public TimeSpan Delay
        {
            get { return this.delay; }
            set
            {
                this.delay = value;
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
            var result = false;

            if (this.currentDelay == TimeSpan.MinValue)
            {
                result = base.OnEvaluate(activity, provider);
            }

            // Si el retorno es verdadero y se debe abortar el servicio, hay que validar si existe
            // una excepción en los datos del usuario y abortar con ella, si no existe, entonces
            // continuar con el abortar de una forma normal.
            if (result && this.FailureAction == ServiceControlFailureAction.Fail)
            {
                if (this.UserData.Contains(typeof(Exception)))
                {
                    throw this.UserData[typeof(Exception)] as Exception;
                }

                throw new WorkflowTerminatedException(Resources.StringActivityFailedException);
            }

            if (!result)
            {
                var context = provider as ActivityExecutionContext;
                QueueEventArgs queueEventArgs = null;

                // Obtener el mismo nombre utilizado para la cola de evento
                // en caso de que existan datos de usuarios referentes a ello.
                if (this.UserData.Contains(typeof(QueueEventArgs)))
                {
                    queueEventArgs = (QueueEventArgs)this.UserData[typeof(QueueEventArgs)];
                }

                if (context != null && queueEventArgs != null)
                {
                    var eventName = queueEventArgs.QueueName.ToString();
                    var manager = context.GetService<ITaskRunner>();
                    
                    // Inicio del temporizador para el retardo.
                    if (this.currentDelay == TimeSpan.MinValue)
                    {
                        var task = new TimerRunnerTask(eventName, WorkflowEnvironment.WorkflowInstanceId, TimeSpan.FromSeconds(1), null);
                        manager.Add(task);

                        this.currentDelay = TimeSpan.Zero;
                        manager.Start(eventName);
                    }
                    else
                    {
                        this.currentDelay = this.currentDelay.Add(TimeSpan.FromSeconds(1));
                    }

                    // Actualizar la barra de progreso.
                    context.TrackData(activity.QualifiedName, new ProgressReport(Math.Min(100, (int)(this.currentDelay.TotalSeconds / this.Delay.TotalSeconds * 100)), string.Format(CultureInfo.CurrentCulture, Resources.StringTimeActivityConditionTime, this.currentDelay.ToString(Resources.StringRetryDelayTimeSpanFormat, CultureInfo.CurrentCulture), this.Delay)));

                    // Verificar si el retardo ha concluido y proceder con el retorno.
                    if (this.currentDelay >= this.Delay)
                    {
                        manager.Stop(eventName, TerminateCause.None);
                        manager.Remove(eventName);

                        this.currentDelay = TimeSpan.MinValue;
                        result = true;
                    }
                }
            }

            return result;
        }
    }
}
