using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT
{
	using System;
	/// <summary>
	/// The AT frame in response to a <see cref="CommandFrame"/>.
	/// </summary>
	[Serializable]
	public class AnswerFrame : CommandFrame
	{		
		private const string AnswerCommand = "A";
		
		private TimeSpan m_waitTime;

		/// <summary>
		/// The answer command (ATA), waiting <paramref name="waitTime"/> for the call to connect.
		/// </summary>
		public AnswerFrame(TimeSpan waitTime) : base(AnswerCommand)
		{
			this.m_waitTime = waitTime;
		}

		/// <summary>
		/// Gets or sets the maximum amount of time the device should wait 
		/// to answer the command.
		/// </summary>
		public TimeSpan WaitTime
		{
			get { return this.m_waitTime; }
			set { this.m_waitTime = value; }
		}
	}
}
