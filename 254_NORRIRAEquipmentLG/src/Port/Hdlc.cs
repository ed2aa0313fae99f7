/*
 * Frames and unframes HDLC-style byte streams built on an escape byte and an ending flag.
 * BuildFrame escapes each payload byte equal to either value and appends one ending flag. Messages
 * scans the buffer for ending flags and copies each flag-terminated span into the shared frame
 * field. It then unescapes that span through ExtractMessage and lazily yields each non-empty
 * result.
 */
using System.Collections;
using System.Collections.Generic;
using DataModel = NORRIRA.DataModel;
using Core = NORRIRA.Core;
using NORRIRA.Equipment.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.Port
{
    /// <summary>
    /// Represents a HDLC implementation.
    /// </summary>
    public partial class Hdlc
    {
        #region Enums

        private const byte EscapeCharacter = 0x7D;
        private const byte EndingFlag = 0x7E;
        private const byte EscapeComplementValue = 0x20;

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets the buffer.
		/// </summary>
		/// <value></value>
		public Core.Data Buffer
		{
			get { return m_buffer; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Extracts the complete messages from the buffer.
		/// </summary>
		/// <returns></returns>
        public IEnumerable<Core.Data> Messages()
		{
			int startIndex = 0;
			int indexOfEndingFlag = Buffer.IndexOf(EndingFlag);

			while (true)
			{
				if (indexOfEndingFlag < 0)
				{
					// This runs only once the caller enumerates past the last complete frame, so
					// consumed bytes are dropped only if iteration finishes; the unterminated tail
					// stays for the next call.
					Buffer.TrimLeft(startIndex);
					break;
				}

				// The span handed on keeps its ending flag byte; for example, buffer bytes 01 02
				// 7E give a three-byte frame.
				m_frame.SetData(Buffer.GetInternalData(), startIndex, indexOfEndingFlag - startIndex + 1);

				Core.Data message = new Core.Data(m_frame.Count);
				if (ExtractMessage(m_frame, message))
				{
					yield return message;
				}

				startIndex = indexOfEndingFlag + 1;
				indexOfEndingFlag = Buffer.IndexOf(EndingFlag, startIndex);
			}
		}

		/// <summary>
		/// Builds the frame.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <returns></returns>
		public static Core.Data BuildFrame(DataModel.DataFrame message)
		{
			Core.Data frame = new Core.Data(message.Data.Count);

			for (int i = 0; i < message.Data.Count; i++)
			{
				switch (message.Data[i])
				{
					case EscapeCharacter:
					case EndingFlag:
						frame.AddData(EscapeCharacter);
						// For example, 0x7E becomes 0x7D 0x5E and 0x7D becomes 0x7D 0x5D.
						frame.AddData((byte)(message.Data[i] ^ EscapeComplementValue));
						break;

					default:
						frame.AddData(message.Data[i]);
						break;
				} 
			}

			frame.AddData(EndingFlag);
			return frame;
		}

		#endregion


		#region Private Methods

		/// <summary>
		/// Extracts the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="message">The message.</param>
		/// <returns></returns>
		private static bool ExtractMessage(Core.Data frame, Core.Data message)
		{
			message.Clear();

			for (int i = 0; i < frame.Count; )
			{
				byte bch = frame[i++];

				// An escape byte in the last position has no following byte and is kept unchanged.
				if (bch == EscapeCharacter && i < frame.Count)
					bch = (byte)(frame[i++] ^ EscapeComplementValue);

				message.AddData(bch);
			}
			
			return message.Count > 0;
		}

		#endregion

		#region Private Variables
        private Core.Data m_buffer;
        private Core.Data m_frame;

        #endregion
    }
}
