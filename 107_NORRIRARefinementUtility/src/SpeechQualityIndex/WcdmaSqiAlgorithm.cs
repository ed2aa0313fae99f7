/*
 * Keeps a sliding window of the most recent 125 DTX items and turns it into a clamped speech
 * quality index. UpdateHistory appends each batch, drops the oldest items and reports whether the
 * window is full. GetSqi takes the frame error rate among items with speech sent and derives a
 * base value from its square root. It then maps that base through a linear formula for each item's
 * AMR codec and averages the results. Reset empties the window, so the next UpdateHistory starts
 * from nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    public class WcdmaSqiAlgorithm
    {
        /// <summary>
        /// The oldest items sit at index 0: new items go on the end, and trimming removes from the
        /// front.
        /// </summary>
        private readonly List<WcdmaDtxItem> dtxItemList;

        public bool UpdateHistory(WcdmaDtxVector dtxVectors)
        {
            Append(dtxVectors);
            // Trimming runs after appending, so a batch larger than 125 keeps only its last 125
            // items.
            PopFrontUtilSize(125);
            // This stays false until 125 items have built up, but GetSqi can still be read before
            // then.
            return this.dtxItemList.Count == 125;
        }

        public double GetSqi
        {
            get
            {
                // The base index falls with the square root of the frame error rate. For example,
                // a rate of 0 gives 18.5175, and a rate of 0.04 gives 18.5175 - 41.691 * 0.2 =
                // 10.1793.
                double sqi = -41.691 * Math.Sqrt(GetFeMean()) + 18.5175;

                // Mean of SQI
                uint counter = 0;
                double sqiSum = 0;

                foreach (WcdmaDtxItem item in this.dtxItemList)
                {
                    if (!item.SpeechSent)
                    {
                        continue;
                    }

                    // Each narrowband codec rescales the same base with its own slope and offset,
                    // and N475 uses the base unchanged.
                    switch (item.SpeechType)
                    {
                        // These wideband modes, and any codec without a case such as SID80, add
                        // nothing to the sum or the counter.
                        case AmrCodecValue.N660:
                        case AmrCodecValue.N885:
                        case AmrCodecValue.N1265:
                            {
                                continue;
                            }

                        case AmrCodecValue.N1220:
                            {
                                sqiSum += 1.2734 * sqi + 6.3185;

                                counter++;
                                continue;
                            }

                        case AmrCodecValue.N1020:
                            {
                                sqiSum += 1.2632 * sqi + 4.8674;

                                counter++;
                                continue;
                            }

                        case AmrCodecValue.N795:
                            {
                                sqiSum += 1.2449 * sqi + 4.9425;
                                counter++;
                                continue;
                            }

                        case AmrCodecValue.N740:
                            {
                                sqiSum += 1.2399 * sqi + 4.24210;
                                counter++;
                                continue;
                            }

                        case AmrCodecValue.N670:
                            {
                                sqiSum += 1.2185 * sqi + 4.5212;
                                counter++;
                                continue;
                            }

                        case AmrCodecValue.N590:
                            {
                                sqiSum += 1.1450 * sqi + 3.1692;
                                counter++;
                                continue;
                            }

                        case AmrCodecValue.N515:
                            {
                                sqiSum += 1.0533 * sqi + 1.1653;
                                counter++;
                                continue;
                            }

                        case AmrCodecValue.N475:
                            {
                                sqiSum += sqi;
                                counter++;
                                continue;
                            }
                    }
                }

                // When no item was counted, for example an empty window or one holding only
                // wideband or silence frames, the result is 0 rather than a division by zero.
                if (counter == 0)
                {
                    return 0.0;
                }

                // The mean is clamped to the range -20 to 30; for example, a mean of 31.2 is
                // returned as 30.
                var sqiMean = sqiSum / counter;
                sqiMean = Math.Max(sqiMean, -20);
                sqiMean = Math.Min(sqiMean, 30);

                return sqiMean;
            }
        }

        public void Reset()
        {
            this.dtxItemList.Clear();
        }

        /// <summary>
        /// Ratio of bad frames to items with speech sent; items without speech are left out of both
        /// counts, and the result is 0 when no item has speech.
        /// </summary>
        private double GetFeMean()
        {
            double frameError = 0.0;
            double dtxCount = 0.0;

            for (int i = 0; i < this.dtxItemList.Count; i++)
            {
                var item = this.dtxItemList[i];
                if (!item.SpeechSent)
                {
                    continue;
                }

                dtxCount++;

                if (item.BadFrameIndicator)
                {
                    frameError++;
                }
            }

            if (dtxCount > 0.0)
            {
                return frameError / dtxCount;
            }

            return 0.0;
        }

        /// <summary>
        /// Removes the oldest items until at most size remain, and does nothing when the list is
        /// already that short.
        /// </summary>
        private void PopFrontUtilSize(int size)
        {
            var eraseCount = dtxItemList.Count - size;
            if (eraseCount > 0)
            {
                dtxItemList.RemoveRange(0, eraseCount);
            }
        }

        /// <summary>
        /// Copies the items one at a time through the vector's Count and indexer, keeping their
        /// order.
        /// </summary>
        private void Append(WcdmaDtxVector dtxVectors)
        {
            for (int i = 0; i < dtxVectors.Count; i++)
            {
                this.dtxItemList.Add(dtxVectors[i]);
            }
        }
        public WcdmaSqiAlgorithm()
        {
            this.dtxItemList = new List<WcdmaDtxItem>();
        }
    }
}
