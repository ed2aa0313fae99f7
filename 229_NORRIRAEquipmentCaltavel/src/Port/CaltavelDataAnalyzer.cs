using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Caltavel.Utilities;

namespace NORRIRA.Equipment.Caltavel.Port
{
    /// <summary>
    /// This class parses the data sent to the port so the messages can be analyzed separately. 
    /// For internal use only
    /// </summary>
    internal class CaltavelDataAnalyzer
    {
        /// <summary>
        /// Holds the index in the buffer just past the end of the last parsed message
        /// </summary>
        private int m_endIndex;

        /// <summary>
        ///  Position in the buffer from where the next message start is searched.
        /// </summary>
        private int m_cursor;
        
        /// <summary>
        /// This buffer stores all of the data that is sent to the port.
        /// </summary>
        private Data m_allMessagesBuffer;

        /// <summary>
        /// The byte sequence that marks the start of a message from the scanner
        /// </summary>
        static byte[] StartFlag = new byte[] { 0x7E, 0x5A };

        /// <summary>
        /// The capacity of the buffer that holds the port data
        /// </summary>
        private const int m_allMsgBuffSize = 81920;

        /// <summary>
        /// Used to set the max size of an event messages
        /// </summary>
        private const int MaximumMessageLength = 16384;

        /// <summary>
        /// Creates the analyzer with an empty port data buffer
        /// </summary>
        public CaltavelDataAnalyzer()
        {
            m_allMessagesBuffer = new Data(m_allMsgBuffSize);
        }

        /// <summary>
        /// Adds data that is sent to the port to the data and ready for future processing
        /// </summary>
        public void AddData(byte[] inData, int count)
        {

            m_allMessagesBuffer.AddData(inData, count);

        }

        /// <summary>
        /// Clears the processed data from the buffer, keeping the unprocessed bytes.
        /// </summary>
        public void Clear()
        {
            // Get a new internal eventMessage byte array greater by the number of message
            // bytes left in the byte array.
            Data b = new Data(Math.Max((m_allMessagesBuffer.Count - m_cursor), 10));
            
            // Set the message bytes 
            if (m_endIndex > m_cursor)
                b.SetData(m_allMessagesBuffer.GetInternalData(), m_cursor, m_allMessagesBuffer.Count - m_cursor);

            // Clear the values and set the capacity of the internal buffer
            m_allMessagesBuffer.Clear();
            m_allMessagesBuffer.Capacity = m_allMsgBuffSize;

            if (m_endIndex > m_cursor)
                // Copy the remaining unused message bytes to the internal buffer.
                m_allMessagesBuffer.SetData(b.GetInternalData());
           
            m_cursor = 0;
        }
        
        /// <summary>
        ///  Parse the bytes that are sent to the port to determine the beginning and 
        ///  end of the different eventMessages
        /// </summary>
        public  IEnumerable<Data> Messages()
        {
            Int32 startIndex = 0, previousStartIndex = -1;
            Int32 messageSize = 0, previousBufferCount = -1;

            // Continue to parse until there are no message starts left in the array
            while (startIndex != -1)
            {
                Data msgSizes = new Data(12);

                // Returns the position of the first occurrence of the 7E5A in the byte array.
                startIndex = m_allMessagesBuffer.IndexOf(StartFlag, m_cursor);

                // Nothing changed since the previous pass, so search beyond the cursor.
                if (previousBufferCount == m_allMessagesBuffer.Count && startIndex == previousStartIndex)
                {
                    m_cursor++;
                    startIndex = Utility.FindPatternInArray(m_allMessagesBuffer.GetInternalData(), StartFlag, m_cursor);
                }
                previousStartIndex = startIndex;
                previousBufferCount = m_allMessagesBuffer.Count;

                // Function ends when there are no more instances of the message start in the array.
                if (startIndex == -1)  break;

                // The header of the message is not complete in the byte array yet.
                if ((m_allMessagesBuffer.Count <= (startIndex + 12)))
                    continue;

                msgSizes.SetData(m_allMessagesBuffer.GetInternalData(), startIndex, 12);

                // The seventh and eighth byte give the number of bytes in the message
                messageSize = 0;
                if (msgSizes.Count > 7)
                {
                    messageSize = (msgSizes[7] << 8 | msgSizes[6]) + 8;
                }
                // Message cannot be longer than 16384 bytes
                if (messageSize > MaximumMessageLength)
                {
                    CaltavelPortLogger.WriteToFile("Message size is greater than 16384 bytes!!");
                    continue;
                }

                // End index of the message being copied below
                m_endIndex = startIndex + messageSize;

                // Wait until we get the complete message before processing
                if (m_allMessagesBuffer.Count < m_endIndex)
                {
                    Tracer.Write(TraceCategory.CaltavelPort, TraceEventType.Error,
                           "CaltavelDataAnalyzer - We have not collected the complete message yet.  Wait until we get the complete message");
                    break;
                }

                // Starting point of m_cursor for subsequent analysis
                m_cursor = m_endIndex;

                Data messageParts = new Data(messageSize);

                // Copy the bytes that make up the complete message
                messageParts.SetData(m_allMessagesBuffer.GetInternalData(), startIndex, messageSize);

                yield return messageParts;
            }
        } 

    }
}
