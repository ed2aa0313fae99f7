/*
 * Supplies a read-only, seekable stream of fixed length whose bytes are pseudo-random, giving HTTP
 * test transfers content without a backing buffer or file. Only the length and position are
 * stored. Read makes bytes on demand up to the length and advances the position, and Seek moves
 * the position. HttpRandomStream adds nothing beyond its base.
 */
using System;
using System.IO;
using NORRIRA.Services.Data;

namespace NORRIRA.Services
{
   /// <summary>
   /// Random stream generator which is used for the testing purposes.
   /// </summary>
   class RandomStream : Stream
   {
      private long m_length;
      /// <summary>
      /// Starts at zero; the setter does no bounds check, so the position may go past the length.
      /// </summary>
      private long m_position;

      /// <summary>
      /// Instantiates a new instance of the random stream.
      /// </summary>
      /// <param name="length">The length of the stream in bytes.</param>
      public RandomStream(long length)
      {
         m_length = length;
      }
      public override bool CanRead
      {
         get { return true; }
      }

      public override bool CanSeek
      {
         get { return true; }
      }

      public override bool CanWrite
      {
         get { return false; }
      }

      public override void Flush()
      {
      }

      public override long Length
      {
         get { return m_length; }
      }

      public override long Position
      {
         get { return m_position; }
         set { m_position = value; }
      }

      public override int Read(byte[] buffer, int offset, int count)
      {
         if (buffer == null)
            throw new ArgumentNullException(
               "");

         if (offset < 0)
            throw new ArgumentOutOfRangeException(
               "");

         if (count < 0)
            throw new ArgumentOutOfRangeException(
               "");

         if (buffer.Length - offset < count)
            throw new ArgumentException(
               "");

         // Bytes left before the end, clamped to count. For example, with length 100, position 90
         // and count 50 this gives 10, so Position becomes 100 and the next call returns 0 to
         // signal the end of the stream. A position past the length gives a negative value, which
         // also returns 0.
         long remain = m_length - Position;

         if (remain > count)
            remain = count;

         if (remain <= 0)
         {
            remain = 0;
            return (int)remain;
         }

         // The generator is seeded from the clock on every call, and its state is not kept between
         // calls.
         var ticks = (ulong)DateTime.Now.Ticks;
         for (var i = 0; i < remain; i++)
         {
            ticks ^= ticks << 21;
            ticks ^= ticks >> 35;
            ticks ^= ticks << 4;

            // Each byte is the low eight bits of the state after the three shift-and-xor steps.
            buffer[offset + i] = (byte)ticks;
         }

         Position += remain;
         return (int)remain;
      }

      public override long Seek(long offset, SeekOrigin origin)
      {
         // Offsets above int.MaxValue are rejected before the origin is looked at; negative
         // offsets are checked separately for each origin.
         if(offset > int.MaxValue)
            throw new ArgumentOutOfRangeException(
               "");
         switch (origin)
         {
            case SeekOrigin.Begin:
               if (offset < 0)
                  throw new IOException();
               Position = offset;
               break;
            case SeekOrigin.Current:
               if (offset + Position < 0)
                  throw new IOException();
               Position += offset;
               break;
            case SeekOrigin.End:
               if (Length + offset < 0)
                  throw new IOException();
               // Counts back from the length, so offset -10 on length 100 gives position 90; a
               // positive offset lands past the end.
               Position = Length + offset;
               break;
            default:
               throw new ArgumentException(
                  "");
         }

         return Position;
      }

      public override void SetLength(long value)
      {
         throw new NotSupportedException();
      }

      public override void Write(byte[] buffer, int offset, int count)
      {
         throw new NotSupportedException();
      }
   }

   /// <summary>
   /// Random stream which is used as the content of HTTP test transfers.
   /// </summary>
   class HttpRandomStream : RandomStream
   {
      /// <summary>
      /// Instantiates a new instance of the HTTP random stream.
      /// </summary>
      /// <param name="length">The length of the stream in bytes.</param>
      public HttpRandomStream(long length) : base(length)
      {
      }
   }
}
