/*
 * Expands a bit stream coded as alternating runs of ones and zeros into the plain bit string it
 * stands for; each run length in the stream is written as a variable-length codeword. Two
 * prefix-code trees, built once in static initializers, map codewords to run lengths: runs of ones
 * use the white table and runs of zeros the black table. Decompress reads codewords from the
 * caller's cursor, switches tables after each completed run, and merges lengths of 64 or more into
 * the codeword that follows. BuildRLCBitString then writes the runs into a new Data buffer and
 * pairs it with a cursor rewound to bit 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    internal static class ModifiedT4RLC
    {
        /// <summary>
        /// Holder for the result: the expanded bits and a cursor over them, both set once in the
        /// constructor.
        /// </summary>
        public class DataCursorPair
        {
            public DataCursorPair(Data data, Cursor cursor)
            {
                Data = data;
                Cursor = cursor;
            }

            public Data Data { get; private set; }
            public Cursor Cursor { get; private set; }
        }

        /// <summary>
        /// Prefix-code decoder for values of type U, kept as a binary tree whose edges are bits,
        /// whose inner nodes are Tree and whose ends are Leaf. No codeword may be a prefix of
        /// another or a duplicate; AddVLC throws InvalidOperationException in either case,
        /// whichever order the codes are added in. Root is always a Tree, so a decode reads at
        /// least one bit whenever bits are left.
        /// </summary>
        public class VLCDecoder<U>
        {
            protected interface INode<V>
            {
                void AddVLC(int bitCount, uint codeWord, V value);
                bool TryDecode(Data data, Cursor cursor, out V value);
            }

            protected class Tree<V> : INode<V>
            {
                public Tree()
                {
                    Children = new INode<V>[2];
                }

                public INode<V>[] Children { get; private set; }

                /// <summary>
                /// Inserts a codeword by using its bitCount low bits, from the most significant
                /// down, one tree level per bit; bits above bitCount are ignored. Example: bitCount
                /// 3 and codeWord 5 (binary 101) go to child 1, then child 0, and place a Leaf at
                /// child 1 of that node.
                /// </summary>
                public void AddVLC(int bitCount, uint codeWord, V value)
                {
                    if (bitCount > 32 || bitCount < 1)
                        throw new ArgumentOutOfRangeException("bitCount", "Bit count must be in the interval [1,32]");

                    uint key = (codeWord >> (bitCount - 1)) & 0x01;
                    // At the last bit the slot must be empty. An existing Tree there means this
                    // code is a prefix of a longer one already added, and an existing Leaf means a
                    // duplicate.
                    if (bitCount == 1)
                    {
                        // Every node on the leaf level should not point to any child.
                        // If it points to a child, then there is a collision.
                        if (Children[key] != null)
                            throw new InvalidOperationException("VLC collision.");
                        Children[key] = new Leaf<V>(value);
                    }
                    else
                    {
                        // An intermediate slot may already hold a Leaf when a shorter code added
                        // earlier is a prefix of this one; the recursive call then reaches
                        // Leaf.AddVLC and throws.
                        if (Children[key] == null)
                            Children[key] = new Tree<V>();
                        Children[key].AddVLC(bitCount - 1, codeWord, value);
                    }

                }

                /// <summary>
                /// Walks down from this node one input bit at a time until it reaches a Leaf, an
                /// empty slot or the end of the input. It returns false with default(V) when it
                /// meets an empty slot, meaning no codeword starts with those bits, or when the
                /// input ends before a leaf.
                /// </summary>
                public bool TryDecode(Data data, Cursor cursor, out V value)
                {
                    INode<V> node = this;

                    Tree<V> tree;
                    uint bit;

                    // Find leaf node downward
                    while ((tree = (node as Tree<V>)) != null && cursor.BitsLeft > 0)
                    {
                        // The low bit of the single bit read becomes child index 0 or 1. A missing
                        // child turns node into null, which ends the loop.
                        bit = DataBitConverter.ToUInt32BigEndian(data, cursor, 1) & 0x01;
                        node = tree.Children[bit];
                    }

                    Leaf<V> leaf = node as Leaf<V>;
                    if (leaf != null)
                    {
                        value = leaf.Value;
                        return true;
                    }
                    value = default(V);
                    return false;
                }
            }

            /// <summary>
            /// End of a codeword, holding the decoded value. Adding any code through a Leaf throws,
            /// since that code would extend an existing one, and its TryDecode reads no bits.
            /// </summary>
            protected class Leaf<V> : INode<V>
            {
                public Leaf(V value)
                {
                    Value = value;
                }

                public V Value { get; private set; }

                public void AddVLC(int bitCount, uint codeWord, V value)
                {
                    throw new InvalidOperationException("VLC collision.");
                }

                public bool TryDecode(Data data, Cursor cursor, out V value)
                {
                    value = Value;
                    return true;
                }
            }

            private INode<U> Root { get; set; }

            public VLCDecoder()
            {
                Root = new Tree<U>();
            }

            public void AddVLC(int bitCount, uint codeWord, U value)
            {
                Root.AddVLC(bitCount, codeWord, value);
            }

            public bool TryDecode(Data data, Cursor cursor, out U value)
            {
                return Root.TryDecode(data, cursor, out value);
            }
        }

        /// <summary>
        /// Both tables are built once when the class is first used, so a collision in either table
        /// throws during type initialization and surfaces as TypeInitializationException.
        /// </summary>
        private static readonly VLCDecoder<int> m_whiteVLCDecoder = CreateWhiteVLCDecoder();
        private static readonly VLCDecoder<int> m_blackVLCDecoder = CreateBlackVLCDecoder();

        /// <summary>
        /// Decodes run lengths until the input is used up or a bit pattern matches no codeword,
        /// then builds the bit string. startingRunIsOnes picks both the table for the first
        /// codeword and the value of the first run. A final length of 64 or more with no
        /// terminating codeword after it is not added to any run.
        /// </summary>
        public static DataCursorPair Decompress(Data data, Cursor cursor, bool startingRunIsOnes)
        {
            // The array index equals the run color: 0 selects the black table for a run of zeros
            // and 1 selects the white table for a run of ones.
            VLCDecoder<int>[] decoders = { m_blackVLCDecoder, m_whiteVLCDecoder };
            List<int> runLengthList = new List<int>();

            int currentRunColor = startingRunIsOnes ? 1 : 0;
            int currentRunLength = 0;
            int accumulatedRunLength = 0;
            // Sum of all completed run lengths, which equals the number of bits BuildRLCBitString
            // will write; it sizes the output up front.
            int totalBitCountHint = 0;

            while (cursor.BitsLeft > 0 && decoders[currentRunColor].TryDecode(data, cursor, out currentRunLength))
            {
                accumulatedRunLength += currentRunLength;
                // Lengths of 64 and above only accumulate and keep the same color, and the next
                // codeword below 64 closes the run. Example: white 128 then white 5 give one run
                // of 133 ones, after which decoding switches to the black table. A terminating 0
                // records an empty run and still switches color.
                if (currentRunLength < 64)
                {
                    runLengthList.Add(accumulatedRunLength);
                    totalBitCountHint += accumulatedRunLength;
                    accumulatedRunLength = 0;
                    currentRunColor = (currentRunColor + 1) % 2;
                }
            }

            return BuildRLCBitString(totalBitCountHint, runLengthList, startingRunIsOnes);
        }

        /// <summary>
        /// Writes the runs as alternating ones and zeros starting at bit 0, beginning with ones
        /// when startingRunIsOnes is set. A zero-length run writes nothing but still flips the
        /// value of the next run.
        /// </summary>
        private static DataCursorPair BuildRLCBitString(int totalBitCountHint, List<int> runLengthList, bool startingRunIsOnes)
        {
            Cursor cursor = new Cursor<byte>(totalBitCountHint, true);
            Data data = new Data(cursor.ArrayItemsLeft, cursor.ArrayItemsLeft);

            // Bitmask with list of lengths alternating between runs of 1's and 0's
            bool currentRunIsOne = startingRunIsOnes;

            foreach (int runLength in runLengthList)
            {
                // Check cursor, if run length > (CursorArraySize*8 - cursor.BitPosition), need to increase cursor bounds and data size.
                int remainBits = runLength;
                while (remainBits > 0)
                {
                    // Runs that reach past the allocated bytes double both the byte count and the
                    // cursor's bit bound. Example: an upper bit bound of 15 (16 bits) becomes 2 *
                    // 16 - 1 = 31 (32 bits).
                    if (cursor.ArrayItemsLeft < 1)
                    {
                        // increase data array size
                        data.Count = data.Count * 2;

                        // increase cursor
                        cursor.UpperBitBound = 2 * (cursor.UpperBitBound + 1) - 1;
                    }

                    // Each pass fills from the current bit to the end of its byte, whatever
                    // remainBits is; bits past the run are overwritten by the next run. Example at
                    // bitIndex 3: ones are set with mask 0x1F, and zeros are cleared with 0xFF <<
                    // 5, whose low byte 0xE0 keeps only the three bits already written.
                    int bitIndex = cursor.BitPosition % 8;
                    int bitsLeftInByte = 8 - bitIndex;
                    if (currentRunIsOne)
                        data[cursor.ArrayIndex] = (byte)(data[cursor.ArrayIndex] | (byte)(0xFF >> bitIndex));
                    else
                        data[cursor.ArrayIndex] = (byte)(data[cursor.ArrayIndex] & (byte)(0xFF << bitsLeftInByte));

                    // The cursor advances only by the bits that belong to this run, at most up to
                    // the byte end. Example: a run of 11 starting at bitIndex 3 takes two passes,
                    // 5 bits and then 6.
                    int bitsCopied = Math.Min(remainBits, bitsLeftInByte);
                    remainBits -= bitsCopied;
                    cursor.BitPosition += bitsCopied;
                }
                currentRunIsOne = !currentRunIsOne;
            }

            // Pad bitString to next byte boundary, with a 0
            if (!currentRunIsOne && !cursor.IsAligned)
            {
                // After the loop the flag names the run that would come next, so false means the
                // last run written was ones. Its OR mask also set the bits after it up to the byte
                // end, and they are cleared here; a last run of zeros already left them clear.
                int bitsLeftInByte = 8 - cursor.BitPosition % 8;
                data[cursor.ArrayIndex] = (byte)(data[cursor.ArrayIndex] & (byte)(0xFF << bitsLeftInByte));
            }

            // Resize data to actual bytes used.
            int usedArraySize = cursor.UpperArrayBound + 1;
            if (data.Count > usedArraySize)
            {
                data.Count = usedArraySize;
                data.Capacity = usedArraySize;
            }

            // The bit bound is cut to the last bit written and the position rewound, so the caller
            // reads exactly the expanded bits from the start.
            cursor.UpperBitBound = cursor.BitPosition - 1;
            cursor.BitPosition = 0;
            
            return new DataCursorPair(data, cursor);
        }

        /// <summary>
        /// Fills the table for runs of ones. Each entry gives a codeword's bit length, its bits in
        /// the low end of the integer, and the run length it decodes to. Values 0 to 63 end a run,
        /// and the larger multiples of 64 are added to the following one, as Decompress treats
        /// them.
        /// </summary>
        private static VLCDecoder<int> CreateWhiteVLCDecoder()
        {
            VLCDecoder<int> whiteVLCDecoder = new VLCDecoder<int>();

            // Make white
            whiteVLCDecoder.AddVLC(8, 53, 0);
            whiteVLCDecoder.AddVLC(6, 7, 1);
            whiteVLCDecoder.AddVLC(4, 7, 2);
            whiteVLCDecoder.AddVLC(4, 8, 3);
            whiteVLCDecoder.AddVLC(4, 11, 4);
            whiteVLCDecoder.AddVLC(4, 12, 5);
            whiteVLCDecoder.AddVLC(4, 14, 6);
            whiteVLCDecoder.AddVLC(4, 15, 7);
            whiteVLCDecoder.AddVLC(5, 19, 8);
            whiteVLCDecoder.AddVLC(5, 20, 9);
            whiteVLCDecoder.AddVLC(5, 7, 10);
            whiteVLCDecoder.AddVLC(5, 8, 11);
            whiteVLCDecoder.AddVLC(6, 8, 12);
            whiteVLCDecoder.AddVLC(6, 3, 13);
            whiteVLCDecoder.AddVLC(6, 52, 14);
            whiteVLCDecoder.AddVLC(6, 53, 15);
            whiteVLCDecoder.AddVLC(6, 42, 16);
            whiteVLCDecoder.AddVLC(6, 43, 17);
            whiteVLCDecoder.AddVLC(7, 39, 18);
            whiteVLCDecoder.AddVLC(7, 12, 19);
            whiteVLCDecoder.AddVLC(7, 8, 20);
            whiteVLCDecoder.AddVLC(7, 23, 21);
            whiteVLCDecoder.AddVLC(7, 3, 22);
            whiteVLCDecoder.AddVLC(7, 4, 23);
            whiteVLCDecoder.AddVLC(7, 40, 24);
            whiteVLCDecoder.AddVLC(7, 43, 25);
            whiteVLCDecoder.AddVLC(7, 19, 26);
            whiteVLCDecoder.AddVLC(7, 36, 27);
            whiteVLCDecoder.AddVLC(7, 24, 28);
            whiteVLCDecoder.AddVLC(8, 2, 29);
            whiteVLCDecoder.AddVLC(8, 3, 30);
            whiteVLCDecoder.AddVLC(8, 26, 31);
            whiteVLCDecoder.AddVLC(8, 27, 32);
            whiteVLCDecoder.AddVLC(8, 18, 33);
            whiteVLCDecoder.AddVLC(8, 19, 34);
            whiteVLCDecoder.AddVLC(8, 20, 35);
            whiteVLCDecoder.AddVLC(8, 21, 36);
            whiteVLCDecoder.AddVLC(8, 22, 37);
            whiteVLCDecoder.AddVLC(8, 23, 38);
            whiteVLCDecoder.AddVLC(8, 40, 39);
            whiteVLCDecoder.AddVLC(8, 41, 40);
            whiteVLCDecoder.AddVLC(8, 42, 41);
            whiteVLCDecoder.AddVLC(8, 43, 42);
            whiteVLCDecoder.AddVLC(8, 44, 43);
            whiteVLCDecoder.AddVLC(8, 45, 44);
            whiteVLCDecoder.AddVLC(8, 4, 45);
            whiteVLCDecoder.AddVLC(8, 5, 46);
            whiteVLCDecoder.AddVLC(8, 10, 47);
            whiteVLCDecoder.AddVLC(8, 11, 48);
            whiteVLCDecoder.AddVLC(8, 82, 49);
            whiteVLCDecoder.AddVLC(8, 83, 50);
            whiteVLCDecoder.AddVLC(8, 84, 51);
            whiteVLCDecoder.AddVLC(8, 85, 52);
            whiteVLCDecoder.AddVLC(8, 36, 53);
            whiteVLCDecoder.AddVLC(8, 37, 54);
            whiteVLCDecoder.AddVLC(8, 88, 55);
            whiteVLCDecoder.AddVLC(8, 89, 56);
            whiteVLCDecoder.AddVLC(8, 90, 57);
            whiteVLCDecoder.AddVLC(8, 91, 58);
            whiteVLCDecoder.AddVLC(8, 74, 59);
            whiteVLCDecoder.AddVLC(8, 75, 60);
            whiteVLCDecoder.AddVLC(8, 50, 61);
            whiteVLCDecoder.AddVLC(8, 51, 62);
            whiteVLCDecoder.AddVLC(8, 52, 63);
            whiteVLCDecoder.AddVLC(5, 27, 64);
            whiteVLCDecoder.AddVLC(5, 18, 128);
            whiteVLCDecoder.AddVLC(6, 23, 192);
            whiteVLCDecoder.AddVLC(7, 55, 256);
            whiteVLCDecoder.AddVLC(8, 54, 320);
            whiteVLCDecoder.AddVLC(8, 55, 384);
            whiteVLCDecoder.AddVLC(8, 100, 448);
            whiteVLCDecoder.AddVLC(8, 101, 512);
            whiteVLCDecoder.AddVLC(8, 104, 576);
            whiteVLCDecoder.AddVLC(8, 103, 640);
            whiteVLCDecoder.AddVLC(9, 204, 704);
            whiteVLCDecoder.AddVLC(9, 205, 768);
            whiteVLCDecoder.AddVLC(9, 210, 832);
            whiteVLCDecoder.AddVLC(9, 211, 896);
            whiteVLCDecoder.AddVLC(9, 212, 960);
            whiteVLCDecoder.AddVLC(9, 213, 1024);

            return whiteVLCDecoder;
        }

        /// <summary>
        /// Table for runs of zeros, laid out the same way as the white table; its longest codewords
        /// take 13 bits.
        /// </summary>
        private static VLCDecoder<int> CreateBlackVLCDecoder()
        {
            VLCDecoder<int> blackVLCDecoder = new VLCDecoder<int>();

            // Termination-black
            blackVLCDecoder.AddVLC(10, 55, 0);
            blackVLCDecoder.AddVLC(2, 2, 1);
            blackVLCDecoder.AddVLC(2, 3, 2);
            blackVLCDecoder.AddVLC(3, 2, 3);
            blackVLCDecoder.AddVLC(3, 3, 4);
            blackVLCDecoder.AddVLC(4, 3, 5);
            blackVLCDecoder.AddVLC(4, 2, 6);
            blackVLCDecoder.AddVLC(5, 3, 7);
            blackVLCDecoder.AddVLC(6, 5, 8);
            blackVLCDecoder.AddVLC(6, 4, 9);
            blackVLCDecoder.AddVLC(7, 4, 10);
            blackVLCDecoder.AddVLC(7, 5, 11);
            blackVLCDecoder.AddVLC(7, 7, 12);
            blackVLCDecoder.AddVLC(8, 4, 13);
            blackVLCDecoder.AddVLC(8, 7, 14);
            blackVLCDecoder.AddVLC(9, 24, 15);
            blackVLCDecoder.AddVLC(10, 23, 16);
            blackVLCDecoder.AddVLC(10, 24, 17);
            blackVLCDecoder.AddVLC(10, 8, 18);
            blackVLCDecoder.AddVLC(11, 103, 19);
            blackVLCDecoder.AddVLC(11, 104, 20);
            blackVLCDecoder.AddVLC(11, 108, 21);
            blackVLCDecoder.AddVLC(11, 55, 22);
            blackVLCDecoder.AddVLC(11, 40, 23);
            blackVLCDecoder.AddVLC(11, 23, 24);
            blackVLCDecoder.AddVLC(11, 24, 25);
            blackVLCDecoder.AddVLC(12, 202, 26);
            blackVLCDecoder.AddVLC(12, 203, 27);
            blackVLCDecoder.AddVLC(12, 204, 28);
            blackVLCDecoder.AddVLC(12, 205, 29);
            blackVLCDecoder.AddVLC(12, 104, 30);
            blackVLCDecoder.AddVLC(12, 105, 31);
            blackVLCDecoder.AddVLC(12, 106, 32);
            blackVLCDecoder.AddVLC(12, 107, 33);
            blackVLCDecoder.AddVLC(12, 210, 34);
            blackVLCDecoder.AddVLC(12, 211, 35);
            blackVLCDecoder.AddVLC(12, 212, 36);
            blackVLCDecoder.AddVLC(12, 213, 37);
            blackVLCDecoder.AddVLC(12, 214, 38);
            blackVLCDecoder.AddVLC(12, 215, 39);
            blackVLCDecoder.AddVLC(12, 108, 40);
            blackVLCDecoder.AddVLC(12, 109, 41);
            blackVLCDecoder.AddVLC(12, 218, 42);
            blackVLCDecoder.AddVLC(12, 219, 43);
            blackVLCDecoder.AddVLC(12, 84, 44);
            blackVLCDecoder.AddVLC(12, 85, 45);
            blackVLCDecoder.AddVLC(12, 86, 46);
            blackVLCDecoder.AddVLC(12, 87, 47);
            blackVLCDecoder.AddVLC(12, 100, 48);
            blackVLCDecoder.AddVLC(12, 101, 49);
            blackVLCDecoder.AddVLC(12, 82, 50);
            blackVLCDecoder.AddVLC(12, 83, 51);
            blackVLCDecoder.AddVLC(12, 36, 52);
            blackVLCDecoder.AddVLC(12, 55, 53);
            blackVLCDecoder.AddVLC(12, 56, 54);
            blackVLCDecoder.AddVLC(12, 39, 55);
            blackVLCDecoder.AddVLC(12, 40, 56);
            blackVLCDecoder.AddVLC(12, 88, 57);
            blackVLCDecoder.AddVLC(12, 89, 58);
            blackVLCDecoder.AddVLC(12, 43, 59);
            blackVLCDecoder.AddVLC(12, 44, 60);
            blackVLCDecoder.AddVLC(12, 90, 61);
            blackVLCDecoder.AddVLC(12, 102, 62);
            blackVLCDecoder.AddVLC(12, 103, 63);
            blackVLCDecoder.AddVLC(10, 15, 64);
            blackVLCDecoder.AddVLC(12, 200, 128);
            blackVLCDecoder.AddVLC(12, 201, 192);
            blackVLCDecoder.AddVLC(12, 91, 256);
            blackVLCDecoder.AddVLC(12, 51, 320);
            blackVLCDecoder.AddVLC(12, 52, 384);
            blackVLCDecoder.AddVLC(12, 53, 448);
            blackVLCDecoder.AddVLC(13, 108, 512);
            blackVLCDecoder.AddVLC(13, 109, 576);
            blackVLCDecoder.AddVLC(13, 74, 640);
            blackVLCDecoder.AddVLC(13, 75, 704);
            blackVLCDecoder.AddVLC(13, 76, 768);
            blackVLCDecoder.AddVLC(13, 77, 832);
            return blackVLCDecoder;
        }
    }
}
