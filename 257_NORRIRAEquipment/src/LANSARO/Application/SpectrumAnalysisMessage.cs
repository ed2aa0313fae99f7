/*
 * Base for spectrum analysis messages. One constructor wraps a received buffer, and the other
 * builds an outgoing message with operation code 515 toward the receiver.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
	[Serializable]
	public abstract class SpectrumAnalysisMessage : Message
	{
		[CLSCompliant(false)]
		public new const ushort SpectrumAnalysisMessageOperationCode = 515;

		protected SpectrumAnalysisMessage(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
		}

		protected SpectrumAnalysisMessage(int size)
			: base(size, 515, Direction.ServerToReceiver)
		{
		}
	}
}
