/*
 * Wraps one framed NMEA sentence as a data frame and validates it. IsValid rejects frames over 96
 * bytes, then compares the hex checksum written after the last '*' with the XOR of the sentence
 * bytes before it. Each failure is traced under acquisition.
 */
namespace NORRIRA.Equipment.NMEA
{
	using System;
	using System.Text;

	using NORRIRA.Core.Trace;
	using NORRIRA.DataModel;

	[Serializable]
	public class NMEASentence : DataFrame
	{
		internal const byte StartOfSentence = 0x24; //'$'
		internal const byte FirstStopOfSentence = 0x0D; //0x0D
		internal const byte SecondStopOfSentence = 0x0A; //0x0A
		/// <summary>
		/// IsValid rejects longer frames before doing any checksum work.
		/// </summary>
		private const int MaxFrameLength = 96;
		private const byte ChecksumDelimiter = 0x2A; //'*'
		private readonly ByteArrayField m_sentence;

		public NMEASentence(byte[] buffer, int count)
			: base(count)
		{
			// The field is sized to count and attached to this frame, and the buffer is then
			// assigned as its value.
			m_sentence = new ByteArrayField(count, this);
			m_sentence.Value = buffer;
		}

		/// <summary>
		/// Validates that the checksum of the sentence.
		/// </summary>
		/// <returns>True or false if valid.</returns>
		public bool IsValid()
		{
			var isValid = false;

			if (this.Length <= MaxFrameLength)
			{
				var checksum = this.GetCheckSum();
				// A parsed checksum of zero, or one that could not be parsed, counts as invalid.
				if (checksum > 0)
				{
					isValid = checksum == this.CalculateCheckSum();
					Tracer.WriteIf(
						!isValid,
						TraceCategory.Acquisition,
						TraceEventType.Failure,
						"NMEA invalid sentence checksum {0} {1}");
				}
				else
				{
					Tracer.Write(
						TraceCategory.Acquisition,
						TraceEventType.Failure,
						"NMEA invalid sentence checksum {0} {1}");
				}
			}
			else
			{
				Tracer.Write(
					TraceCategory.Acquisition,
					TraceEventType.Failure,
					"Invalid NMEA frame length: {0}, expected: {1}",
					this.Length,
					MaxFrameLength);
			}

			return isValid;
		}

		private short GetCheckSum()
		{
			// Stays 0 when there is no '*' past the first byte or the text after it is not hex,
			// which IsValid treats as invalid.
			short extractCheckSum = 0;

			//'find the checksum seed value starting from the end of the sentence
			int index = Array.LastIndexOf(m_sentence.Value, ChecksumDelimiter);
			if (index > 0)
			{
				byte[] temp = new byte[(m_sentence.Length - index) - 1];
				Array.Copy(m_sentence.Value, index + 1, temp, 0, (m_sentence.Length - index) - 1);
				var asciiEncoding = new ASCIIEncoding();
				string hexString = asciiEncoding.GetString(temp);
				try
				{
					// For example, "4F" after the '*' gives 0x4F; text above "FF" or text with
					// non-hex digits throws and is caught below.
					extractCheckSum = Convert.ToByte(hexString, 16);
				}
				catch (Exception ex)
				{
					Tracer.Write(
						TraceCategory.Acquisition,
						TraceEventType.Failure,
						"NMEA to byte convert exception: {0}",
						hexString);
					Tracer.Write(
						TraceCategory.Acquisition,
						TraceEventType.Failure,
						"Exception: {0}",
						ex);
				}
			}

			return extractCheckSum;
		}

		private Byte CalculateCheckSum()
		{
			// XOR of the bytes from the seed up to the '*'. For "GP*" the seed is 'G' (0x47), and
			// XOR with 'P' (0x50) gives 0x17.
			Byte cs = 0;
			int index = 0;

			Byte val = m_sentence.Value[index++];
			// When the first byte is '$', the byte after it is also passed over before the seed is
			// read.
			if (val == StartOfSentence)
			{
				index++; //'skip delimiter
				val = m_sentence.Value[index++];
			}

			cs = val;
			val = m_sentence.Value[index++];

			while (index < m_sentence.Length && val != ChecksumDelimiter)
			{
				cs ^= val;
				val = m_sentence.Value[index++];
			}

			return cs;
		}
	}
}
