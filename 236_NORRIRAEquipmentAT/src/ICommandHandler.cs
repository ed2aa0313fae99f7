using System;

#region Resharper
// ReSharper disable once CheckNamespace

#endregion

namespace NORRIRA.Equipment.AT
{
	#region

	#endregion

	/// <summary>
	/// 이 인터페이스는 AT Command 호출 처리를 담당한다.
	/// </summary>
	public interface ICommandHandler
	{
		Action<Frame> FrameLogger { get; set; }
		TimeSpan Timeout { get; set; }

		/// <summary>
		/// The response comes through the action, not a return value. The timeout is set through
		/// the Timeout property, not per call.
		/// </summary>
		void SendCommand(string command, Action<ATResponse> action);
		void CancelPendingCommand();
	}
}
