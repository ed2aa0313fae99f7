/*
 * Rebuilds device frames from a byte stream that can arrive in chunks of any size, using a
 * three-state parser whose state is kept between calls to SplitIntoFrames. A frame starts after
 * two consecutive 0x9F bytes, which are not stored, and is followed by a 20-byte header whose last
 * two bytes give the content length, low byte first, and then that many content bytes. Each
 * emitted frame holds the header plus the contents. A frame left incomplete at the end of a chunk
 * stays in currentFrame and is finished by a later call, all under currentFrameLock.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.AdoS;

namespace NORRIRA.Equipment.HiSilicon.Agent
{
    public partial class HiSiliconFrameSplitter
    {
        private const byte HalfDelimiter = 0x9F;

        /// <summary>
        /// Kept across calls so that a frame split over two chunks resumes in the same phase.
        /// </summary>
        private ParseState parseState;
        /// <summary>
        /// Remembers the last byte of the previous chunk, so a delimiter whose two 0x9F bytes fall
        /// on either side of a chunk boundary is still found.
        /// </summary>
        private byte previousByteWhenSearchingDelimiter;
        /// <summary>
        /// Content bytes still expected for the current frame; a ushort, so contents are at most
        /// 65535 bytes.
        /// </summary>
        private ushort remainingBytesInContents;
        /// <summary>
        /// Collects header and content bytes of the frame being built; it is cleared only when a
        /// new delimiter is matched.
        /// </summary>
        private List<byte> currentFrame;
        private object currentFrameLock;

        /// <summary>
        /// Splits the data into frames.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The complete frames found in the data.</returns>
        public List<byte[]> SplitIntoFrames(byte[] data)
        {
            // Holds only frames completed during this call; a partial frame is returned by a later
            // call instead.
            var frameList = new List<byte[]>();

            lock (currentFrameLock)
            {
                var cursor = new Cursor<byte>(data.Length, false);

                // Each helper returns when the data runs out or when it changes state, so this
                // loop dispatches again until the chunk is used up.
                while (cursor.BitsLeft > 0)
                {
                    switch (parseState)
                    {
                        case ParseState.SearchDelimiter:
                            SearchDelimiter(data, cursor);
                            break;
                        case ParseState.ParseHeader:
                            ParseHeader(data, cursor);
                            break;
                        case ParseState.ParseContents:
                            ParseContents(data, cursor, frameList);
                            break;
                        default:
                            Tracer.Write(TraceCategory.OnDevice, TraceEventType.Warning, AdoSText.GegJJ, new object[0]);
                            // An unknown state restarts the delimiter search rather than dropping
                            // the rest of the chunk.
                            parseState = ParseState.SearchDelimiter;
                            break;
                    }
                }

                return frameList;
            }
        }

        /// <summary>
        /// Searches the delimiter.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        private void SearchDelimiter(byte[] data, Cursor<byte> cursor)
        {
            byte byteFromFile = 0;

            bool found = false;
            try
            {
                while (!found && cursor.BitsLeft > 0)
                {
                    byteFromFile = DataBitConverter.ToByteLittleEndian(data, cursor);
                    // Example: in the bytes 12 9F 9F, the match happens on the second 9F, and the
                    // next byte becomes the first header byte.
                    if (byteFromFile == HalfDelimiter && previousByteWhenSearchingDelimiter == HalfDelimiter)
                    {
                        found = true;
                        // Reset so the search that follows the next frame does not count this 9F
                        // as half of a new delimiter.
                        previousByteWhenSearchingDelimiter = 0;
                        currentFrame.Clear();
                        remainingBytesInContents = 0;
                        parseState = ParseState.ParseHeader;
                    }
                    else
                    {
                        previousByteWhenSearchingDelimiter = byteFromFile;
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.OnDevice, TraceEventType.Error, AdoSText.GdzJE, new object[] { ex.Message + AdoSText.GefN + ex.StackTrace });
            }
        }

        /// <summary>
        /// Parses the header.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        private void ParseHeader(byte[] data, Cursor<byte> cursor)
        {
            bool headerParsingFinished = false;
            try
            {
                while (!headerParsingFinished && cursor.BitsLeft > 0)
                {
                    currentFrame.Add(DataBitConverter.ToByteLittleEndian(data, cursor));
                    // Example: if header bytes 19 and 20 are 0x10 and 0x02, the length is 0x10 +
                    // (0x02 << 8) = 528 content bytes.
                    if (currentFrame.Count == 20)
                    {
                        // 19th and # 20th byte of the header contains the 'length' of the content
                        remainingBytesInContents = (ushort)(currentFrame[18] + (currentFrame[19] << 8));
                        parseState = ParseState.ParseContents;
                        headerParsingFinished = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.OnDevice, TraceEventType.Error, AdoSText.GqD0u, new object[] { ex.Message + AdoSText.GefN + ex.StackTrace });
            }
        }

        /// <summary>
        /// Parses the contents.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        private void ParseContents(byte[] data, Cursor<byte> cursor, List<byte[]> frameList)
        {
            try
            {
                while (remainingBytesInContents > 0 && cursor.BitsLeft > 0)
                {
                    currentFrame.Add(DataBitConverter.ToByteLittleEndian(data, cursor));
                    remainingBytesInContents--;
                }

                // A header with length 0 reaches this point at once and is emitted as a 20-byte
                // frame.
                if (remainingBytesInContents == 0)
                {
                    // ToArray copies the bytes, so currentFrame can be cleared and reused for the
                    // next frame.
                    frameList.Add(currentFrame.ToArray());
                    parseState = ParseState.SearchDelimiter;
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.OnDevice, TraceEventType.Error, AdoSText.ec0u8rlbla9k, new object[] { ex.Message + AdoSText.GefN + ex.StackTrace });
            }
        }

        private enum ParseState
        {
            SearchDelimiter,
            ParseHeader,
            ParseContents
        }
    }
}
