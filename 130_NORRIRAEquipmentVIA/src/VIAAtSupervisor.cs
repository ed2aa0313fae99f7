using System;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA.AT;
using NORRIRA.Equipment.VIA.Port;


namespace NORRIRA.Equipment.VIA
{
	/// <summary>
	/// Class variant of the VIA specific AtSupervisor.
	/// </summary>
	public partial class VIAAtSupervisor : AtPortSupervisor<VIAAtHandler, VIASerialPortLayer>
    {
		private Type atHandlerType;

		/// <summary>
		/// Assigns the type to use for AT handler creation.
		/// </summary>
		/// <remarks>To be able to create handlers, then through <see cref="UseAtHandler{T}">UseAtHandler</see> or
		/// through use of the command framework you have  to assign the desired AT handler class to use.</remarks>
		public Type AtHandlerType
		{
			get
			{
				return atHandlerType;
			}
			set
			{
				//don't allow to set the handler type to a class not inheriting VIAAtHandler
				if (value == atHandlerType)
					return;

				if(typeof(VIAAtHandler).IsAssignableFrom(value) == false)
				{
					Tracer.Write(ViaTraceCategory.AtSupervisor, TraceEventType.Error, SR1.NonAtHandlerTypeSetError);
					return;
				}

				//delegate the actual assignment to the right thread to serialize operations.
				CloseAndExecute(() =>
					{
						atHandlerType = value;
						return true;
					});
			}
		}

		/// <summary>
		/// Creates a handler of type <typeparamref name="T"/> and executes the action. When the action
		/// finishes, disposes of the handler.
		/// </summary>
		/// <param name="timeout">Time-out to wait for handler availability.</param>
		/// <param name="action">Action to execute with the temporary handler.</param>
		/// <returns>True if handler was created and the operation executed, false otherwise.</returns>
		internal bool UseAtHandler<T>(TimeSpan timeout, Action<T> action)
            where T : VIAAtHandler
		{
			AtHandlerType = typeof(T);

			return base.UseAtHandler(timeout, vAtHandler => 
			{
				T handler = vAtHandler as T;

				if (handler != null)
					action(handler);
			});
		}

		/// <summary>
		/// Creates a handler of type <typeparamref name="T"/> and executes the action. When the action
		/// finishes, disposes of the handler.
		/// </summary>
		/// <param name="timeout">Time-out to wait for handler availability.</param>
		/// <param name="action">Asynchronous action to execute with the temporary handler.</param>
		/// <returns>True if handler was created and the operation executed, false otherwise.</returns>
		internal bool UseAtHandlerAsync<T>(TimeSpan timeout, Action<T> action)
			where T : VIAAtHandler
		{
			AtHandlerType = typeof(T);
            return base.UseAtHandlerAsync(timeout, vAtHandler =>
			{
				T handler = vAtHandler as T;

				if (handler == null)
					return;

				action(handler);
			});
		}


		protected override VIAAtHandler CreateAtHandler(IPortLayer portLayer)
        {
            VIAAtHandler handler = null;
            if (AtHandlerType != null)
                handler = Activator.CreateInstance(AtHandlerType, portLayer) as VIAAtHandler;
            if (handler == null)
                Tracer.Write(ViaTraceCategory.AtSupervisor, TraceEventType.Error, SR1.AtHandlerConstructionError);

            return handler;
        }


        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            IPortLayer portLayer = null;

            // Return null if the port does not exist
            if (portName != null)
            {
                portLayer = base.CreatePortLayer(portName);
            }

            return portLayer;
        }


        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(ViaTraceCategory.AtSupervisor, TraceEventType.Verbose, SR1.Disposing);
            base.OnDispose(disposing);
        }

	}
}
