using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
   /// <summary>
   /// Provides common methods
   /// </summary>
   public sealed class Utility
   {
      /// <summary>
      /// Creates a utility instance
      /// </summary>
      private Utility()
      {
      }
      /// <summary>
      /// Checks to see if the next bits are zero. This always sets the bit position back to what it is when the method is entered.
      /// </summary>
      /// <param name="data">The data collection to take bits from</param>
      /// <param name="cursor">The cursor position</param>
      /// <param name="numberOfBits">The number of bits to check</param>
      /// <returns>A boolean indicating if all the bits to be compared are zero.</returns>
      public static bool IsNextBitsZero(Data data, Cursor cursor, int numberOfBits)
      {
         // Too few bits gives false rather than a read past the end, so a short tail is never
         // taken for zero padding.
         if (cursor.BitsLeft < numberOfBits)
         {
            return false;
         }

         // Pretty snaky if you ask me. System.Int32.MaximumBits is not standard across C# on PocketPC and Windows. We cannot use it.
         if (numberOfBits > 32)
         {
            // The bits are read into a 32-bit int, so wider checks always return false, even when
            // every bit is zero.
            return false;
         }
         
         // Saving and restoring the position makes this a peek; the early returns above never move
         // the cursor.
         int bitPosition = cursor.BitPosition;
         int value = DataBitConverter.ToInt32BigEndian(data, cursor, numberOfBits);
         cursor.BitPosition = bitPosition;
         return (value == 0);
      }

      /// <summary>
      /// Copies a data frame into a new data frame, and then zero pads it to the given length. This also sets the correct bit boundaries. Note, this method will never return NULL.
      /// </summary>
      /// <param name="sourceDataFrame"></param>
      /// <param name="sourceCursor"></param>
      /// <param name="sourceBitCount"></param>
      /// <param name="paddingBitCount"></param>
      /// <returns>FrameCursorPair</returns>
      public static FrameCursorPair CopyAndZeroPadDataFrame(DataFrame sourceDataFrame, Cursor sourceCursor, int sourceBitCount, int paddingBitCount)
      {
         // CopyDataFrame also advances sourceCursor by sourceBitCount bits.
         FrameCursorPair pair = CopyDataFrame(sourceDataFrame, sourceCursor, sourceBitCount, paddingBitCount);
         
         // Mask off the other bits beyond the bit length.
         int leadingBitCount = (8 - ((pair.Cursor.BitPosition + sourceBitCount) % 8)) % 8;
         
         // Clears the low leadingBitCount bits of the final byte. With cursor position 3 and 10
         // source bits, (3+10)%8=5 gives 3, and the mask is 0xF8. A result of 0 means the bits end
         // on a byte boundary.
         if (leadingBitCount > 0
             && pair.Frame.Data.Count > 0)
         {
            int lastIndex = pair.Frame.Data.Count - 1;
            pair.Frame.Data[lastIndex] &= (byte)(0xFF << leadingBitCount);
         }
         
         // Zero pad the remaining bits in the last byte.
         int remainingPaddingBitCount = paddingBitCount - leadingBitCount;
         // Padding not already covered by the cleared bits is rounded up to whole bytes. For
         // example, 20 padding bits less 3 leaves 17, which needs 3 bytes.
         int leftOverBits = remainingPaddingBitCount > 0 ? (remainingPaddingBitCount / 8) + ((remainingPaddingBitCount % 8 > 0) ? 1 : 0) : 0;

         // Append a pattern of zeros.
         if (leftOverBits > 0)
         {
             pair.Frame.Data.AppendPattern(leftOverBits, 0);
         }

         // The bound grows by the full padding, including the bits cleared in place.
         pair.Cursor.UpperBitBound += paddingBitCount;

         return pair;
      }

      /// <summary>
      /// Appends to the end of a data frame as well as cursor.
      /// </summary>
      /// <param name="sourceDataFrame">The data frame to copy from.</param>
      /// <param name="sourceCursor">The cursor holding the information about the source data frame.</param>
      /// <param name="sourceBitCount">The length in bits from the cursor.</param>
      /// <param name="trailingReservedBitCount">An integer specifying the number of unused bits that will be reserved at the end of the copied frame.</param>
      /// <returns>FrameCursorPair</returns>
      public static FrameCursorPair CopyDataFrame(DataFrame sourceDataFrame, Cursor sourceCursor, int sourceBitCount, int trailingReservedBitCount)
      {
         // The alignment of the returned data frame.
         int leadingAlignment = sourceCursor.BitPosition % 8;

         // Total bits needed to account for the copy.
         int totalBits = leadingAlignment + sourceBitCount;

         // The byte length needed to account for trailing bits. This length will contain bits from the leading alignment, bit count, and capacity.
         int tailReservedBits = totalBits + trailingReservedBitCount;
         // Byte counts round up. Alignment 3, 10 source bits and 4 reserved bits give 17 bits and
         // 3 bytes, while the copied part alone needs 13 bits and 2 bytes.
         int tailReservedByteCount = (tailReservedBits / 8) + ((tailReservedBits % 8 > 0) ? 1 : 0);

         // The byte length to include only the leading alignment and bit count.
         int byteCount = (totalBits / 8) + ((totalBits % 8 > 0) ? 1 : 0);
         
         // Create the data frame and set the data.
         Data data = new Data(tailReservedByteCount);
         // Copying starts at the byte that holds the cursor, so the bits before it in that byte
         // come along; this is why totalBits includes leadingAlignment.
         int outputFrameIndex = sourceCursor.ArrayIndex;
         if (outputFrameIndex + byteCount <= sourceDataFrame.Data.Count)
         {
            data.SetData(sourceDataFrame.Data.ToArray(), outputFrameIndex, byteCount);
         }
         else
         {
            byte[] padded = new byte[byteCount];
            System.Array.Copy(sourceDataFrame.Data.ToArray(), outputFrameIndex, padded, 0, sourceDataFrame.Data.Count - outputFrameIndex);
            data.SetData(padded, 0, byteCount);
         }

         // Create the cursor and set the capacity.
         sourceCursor.BitPosition += sourceBitCount;
         Cursor outputCursor = new Cursor<byte>(leadingAlignment, totalBits, true);

         return new FrameCursorPair(new DataFrame(data), outputCursor);
      }

       /// <summary>
      /// Counts the one bits in an integer.
      /// </summary>
      /// <param name="value">The integer to count one bits in.</param>
      /// <returns>The number of ones contained in input.</returns>
      [System.CLSCompliant(false)]
      public static uint CountOneBits(uint value)
      {
         // Shifts right until no set bits remain, so there are at most 32 passes. 0 gives 0, and
         // 0xB (binary 1011) gives 3.
         uint count = 0;

         while (value != 0)
         {
            count += value & 1;
            value >>= 1;
         }
         
         return count;
      }

      /// <summary>
      /// This method determines total number of bits required to page a mobile that is currently the subject of a decode.
      /// </summary>
      /// <param name="frame">The data frame.</param>
      /// <param name="cursor">The bit cursor.</param>
      /// <returns>True if there are enough bits left in the frame to complete a paging for the mobile. Otherwise, false is returned.</returns>
      public static bool IsEnoughCdmaPagingBitsLeft(DataFrame frame, Cursor cursor)
      {
          bool result = false;

          // The two 2-bit fields need 4 bits. With fewer, the result is false and nothing is read.
          if (cursor.BitsLeft >= 4)
          {
              // Read the two leading 2-bit fields that determine the number of bits required to page a mobile.

              int initialBitPosition = cursor.BitPosition;
              uint serviceNegotiation = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
              uint serviceNegotiationType = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

              // The count starts at 4 for the two fields just read. For example, fields 0 and 1
              // need 4+3+41=48 bits, fields 3 and 0 need only 4, and fields 1 and 2, having no
              // inner case, need 7.
              uint upperBits = 4;
              switch (serviceNegotiation)
              {
                  case 0x00:
                      upperBits += 3;
                      switch (serviceNegotiationType)
                      {
                          case 0x00:
                              upperBits += 34;
                              break;
                          case 0x01:
                              upperBits += 41;
                              break;
                          case 0x02:
                              upperBits += 44;
                              break;
                          case 0x03:
                              upperBits += 51;
                              break;
                      }
                      break;
                  case 0x01:
                      upperBits += 3;
                      switch (serviceNegotiationType)
                      {
                          case 0x00:
                              upperBits += 44;
                              break;
                          case 0x01:
                              upperBits += 54;
                              break;
                      }
                      break;
                  case 0x02:
                      upperBits += 3;
                      switch (serviceNegotiationType)
                      {
                          case 0x00:
                              upperBits += 32;
                              break;
                          case 0x01:
                              upperBits += 24;
                              break;
                          case 0x02:
                              upperBits += 16;
                              break;
                          case 0x03:
                              upperBits += 36;
                              break;
                      }
                      break;
                  case 0x03:
                      if (serviceNegotiationType != 0)
                      {
                          upperBits += 2;
                      }
                      break;
              }

              // Move back to the initial cursor position.
              cursor.BitPosition = initialBitPosition;
              // Bits left are counted from the start of the two fields, which matches the 4
              // already in upperBits.
              result = (cursor.BitsLeft >= upperBits) ? true : false;
          }

          return result;
      }
   }
}
