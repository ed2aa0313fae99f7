/*
 * Computes a one-byte XOR checksum over an ASCII sentence, which both frame builders use to
 * produce the two hex digits they append to their sentences.
 */
namespace NORRIRA.Equipment.Location.Frames
{
    internal class ChecksumCalculator
    {
        private const byte ChecksumDelimiter = (byte)'*';
        private const byte StartOfSentence = (byte)'$';

        private ChecksumCalculator()
        { }

        /// <summary>
        /// Skips a leading '$', then XORs bytes until '*' or the end. The byte read when the index
        /// reaches the array length is not XORed. Input shorter than two bytes, or three with '$',
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static byte CalculateCheckSum(byte[] sentence)
        {
            byte checksum = 0;

            int index = 0;
            byte currentByte = sentence[index++];

            if (currentByte == StartOfSentence)
                currentByte = sentence[index++];

            checksum = currentByte;
            currentByte = sentence[index++];

            while (currentByte != ChecksumDelimiter && index < sentence.Length)
            {
                checksum ^= currentByte;
                currentByte = sentence[index++];
            }

            return checksum;
        }
    }
}
