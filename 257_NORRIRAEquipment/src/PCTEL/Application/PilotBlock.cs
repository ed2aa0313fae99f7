using System;

using NORRIRA.DataModel;


namespace NORRIRA.Equipment.PCTEL.Application
{
	
	/// <summary>
	/// Defines the Neighbor List.
	/// </summary>
	[Serializable]
	public class PilotBlock
	{
		#region Private Fields

		private ShortField m_channel;

		#endregion
		#region Constructors

		/// <summary>
		/// Instantiates a new Defines Neighbor List.
		/// </summary>
		/// <param name="message">Message this element belongs to</param>
		/// <param name="channel">Channel</param>
		public PilotBlock(
			Message message,
			short channel
			)
		{
			// Takes one short from the message; SizeOfPilotBlock must stay in step.
			m_channel = new ShortField(message);
			// Setting the value stores the channel in the message bytes.
			m_channel.Value = channel;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// Channel
		/// </summary>
		public short Channel
		{
			get
			{
				return m_channel.Value;
			}
			set
			{
				m_channel.Value = value;
			}
		}

		#endregion

		internal static int SizeOfPilotBlock
		{
			get
			{
				return ShortField.SizeOf;
			}
		}
	}
}
