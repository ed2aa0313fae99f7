/*
 * Declares how callers share one AT port. Each Use method takes a timeout and a callback that gets
 * either the port name or an ICommandHandler, and returns a bool.
 */
using System;
using NORRIRA.DataModel;

#region Resharper
// ReSharper disable once CheckNamespace

#endregion

namespace NORRIRA.Equipment.AT
{
	#region

	#endregion

	public interface IAtPortSupervisor
	{
		PortName AtPortName { get; }
		BaudRate BaudRate { get; set; }
		Action<Frame> FrameLogger { get; set; }
		bool IsAvailable { get; }

		bool UsePortName(TimeSpan timeout, Action<PortName> action);
		bool UsePortNameAsync(TimeSpan timeout, Action<PortName> action);
		bool UseCommandHandler(TimeSpan timeout, Action<ICommandHandler> action);
		bool UseCommandHandlerAsync(TimeSpan timeout, Action<ICommandHandler> action);
		void CancelAtCommand();
		/// <summary>
		/// Takes a callback to run after the port is closed, and returns a bool.
		/// </summary>
		bool CloseAndExecute(Func<bool> onClosed);
	}
}
