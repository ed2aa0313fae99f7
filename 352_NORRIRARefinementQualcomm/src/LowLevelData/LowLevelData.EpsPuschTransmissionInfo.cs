/*
 * Holds one PUSCH block as handed back by the accumulator: its HARQ process id, whether it was a
 * new transmission, the CRC result derived from the PHICH outcome, and the system subframe numbers
 * of the transmission and of its acknowledgement. All values are set once in the constructor
 * through private setters. The distribution step reads the first four when it sorts blocks into
 * new transmissions and retransmissions.
 */
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	internal class EpsPuschTransmissionInfo
	{
		private byte harqProcessId;

		private bool newTransmission;

		private CrcResult ackResult;

		private int transmitSystemSubframeNumber;

		private int ackSystemSubframeNumber;

		internal byte HarqProcessId
		{
			get
			{
				return harqProcessId;
			}
			private set
			{
				harqProcessId = value;
			}
		}

		internal bool NewTransmission
		{
			get
			{
				return newTransmission;
			}
			private set
			{
				newTransmission = value;
			}
		}

		internal CrcResult AckResult
		{
			get
			{
				return ackResult;
			}
			private set
			{
				ackResult = value;
			}
		}

		internal int TransmitSystemSubframeNumber
		{
			get
			{
				return transmitSystemSubframeNumber;
			}
			private set
			{
				transmitSystemSubframeNumber = value;
			}
		}

		internal int AckSystemSubframeNumber
		{
			get
			{
				return ackSystemSubframeNumber;
			}
			private set
			{
				ackSystemSubframeNumber = value;
			}
		}

		/// <summary>
		/// Subframe arguments use the SFN times 10 plus subframe numbering that the composer
		/// computes.
		/// </summary>
		internal EpsPuschTransmissionInfo(byte harqProcessId, bool newTransmission, CrcResult result, int transmitSystemSubframeNumber, int ackSystemSubframeNumber)
		{
			HarqProcessId = harqProcessId;
			NewTransmission = newTransmission;
			AckResult = result;
			TransmitSystemSubframeNumber = transmitSystemSubframeNumber;
			AckSystemSubframeNumber = ackSystemSubframeNumber;
		}
	}
}
