/*
 * Decodes a range-encoded frequency list from a bit cursor into a sorted set of channel numbers.
 * BuildW reads the W values, 1 of initialWBitCount bits, then 2 of one bit fewer, then 4 of two
 * fewer, and so on. DecodeChannels turns each W into an offset by folding in its ancestor W values
 * with modular wrap-around, then adds the optional origin channel modulo 1024.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class FrequencyListDecode
    {
        /// <summary>
        /// When originalArfcn is given, it is returned as a channel and used as the offset for
        /// every decoded value. Otherwise the offset is 0. Example with initialWBitCount 10: for
        /// k=2, a=2 and modulus=512, so alfa=w1+w0-512, wrapped into 1..1023. For k=3, alfa=w2+w0,
        /// wrapped into the same range.
        /// </summary>
        public static ReadOnlyCollection<ushort> DecodeChannels(DataFrame frame, Cursor cursor, int initialWBitCount, int? originalArfcn)
        {
            List<ushort> channels = new List<ushort>();
            int originalUarfcn = 0;
            if (originalArfcn.HasValue)
            {
                channels.Add((ushort)originalArfcn.Value);
                originalUarfcn = originalArfcn.Value;
            }

            List<uint> w = BuildW(frame, cursor, initialWBitCount);

            int sgroup = 1;
            int groupEnd = sgroup * 2;

            // Step 4. Loop through w
            int count = w.Count;
            for (int kp1 = 1; kp1 <= count; ++kp1)
            {
                int k = kp1;

                // Step 5. Update sgroup
                if (k == groupEnd)
                {
                    sgroup = groupEnd;
                    groupEnd *= 2;
                }

                int a = sgroup;
                int alfa = (int)w[k - 1];
                int modulus = (1 << initialWBitCount) / a;

                // Step 6. Evaluate other w's within the group
                while (k > 1)
                {
                    // Chooses whether index k is in the left or the right half of its parent's
                    // subtree. The left branch subtracts modulus from the parent's W, and the
                    // right branch adds it unchanged.
                    if (2 * k < 3 * a)
                    {
                        k = k - a / 2;
                        alfa = alfa + (int)w[k - 1] - modulus;
                        if (alfa < 1) alfa = alfa + 2 * modulus - 1;
                        else if (alfa > 2 * modulus - 1) alfa = alfa - (2 * modulus - 1);
                    }
                    else
                    {
                        k = k - a;
                        alfa = alfa + (int)w[k - 1];
                        if (alfa < 1) alfa = alfa + 2 * modulus - 1;
                        else if (alfa > 2 * modulus - 1) alfa = alfa - (2 * modulus - 1);
                    }
                    a /= 2;
                    modulus *= 2;
                }
                // Wraps the offset channel into 0..1023 before narrowing to ushort.
                ushort calculatedChannel = (ushort)(((int)alfa + originalUarfcn) % 1024);
                channels.Add(calculatedChannel);
            }

            channels.Sort(CompareChannels);

            return channels.AsReadOnly();
        }

        /// <summary>
        /// Orders channels ascending but places 0 after every non-zero channel. For example, [0, 5,
        /// 3] sorts to [3, 5, 0].
        /// </summary>
        public static int CompareChannels(ushort left, ushort right)
        {
            if (left == 0)
            {
                return right;
            }
            else if (right == 0)
            {
                return -left;
            }
            else
            {
                return (int)left - (int)right;
            }
        }

        private static List<uint> BuildW(DataFrame frame, Cursor cursor, int initialWBitCount)
        {
            List<uint> w = new List<uint>();
            // When the first W does not fit, the cursor is moved to the end of the data and an
            // empty list is returned, so no further reads are attempted.
            if (cursor.BitsLeft < initialWBitCount)
            {
                cursor.BitPosition += cursor.BitsLeft;
                return w;
            }

            uint firstW = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, initialWBitCount);
            // Zero W values are not added, so w holds only the non-zero values, in read order.
            if (firstW != 0) w.Add(firstW);

            for (int i = 1; i < initialWBitCount; ++i)
            {
                int bitsToRead = initialWBitCount - i;
                int start = 1 << i;
                int stop = 1 << (i + 1);
                for (int n = start; n < stop; ++n)
                {
                    // When the data runs out partway through, the cursor is moved to the end and
                    // the values read so far are returned.
                    if (cursor.BitsLeft < bitsToRead)
                    {
                        cursor.BitPosition += cursor.BitsLeft;
                        return w;
                    }
                    uint currentW = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, bitsToRead);
                    if (currentW != 0) w.Add(currentW);
                }
            }

            return w;
        }
    }
}
