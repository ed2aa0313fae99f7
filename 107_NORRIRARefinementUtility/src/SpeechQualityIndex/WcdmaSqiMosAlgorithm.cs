/*
 * Estimates a score between 1 and 5 from a window holding at most the latest 250 DTX items.
 * UpdateHistory appends a batch, trims the oldest items and reports readiness once the window
 * holds 200 or more. GetSqiMos counts speech items per AMR codec and computes one frame error rate
 * for the whole window. It applies each codec's power-law constants to that rate, averages the
 * per-codec scores weighted by their item counts, then clamps and rounds the result. Reset clears
 * the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    public class WcdmaSqiMosAlgorithm
    {
        private readonly List<WcdmaDtxItem> dtxItemList;
        /// <summary>
        /// Each tuple holds a codec and the constants a, b, c and d of the score a - b * (fe +
        /// c)^d, where fe is the frame error rate.
        /// </summary>
        private readonly Tuple<AmrCodecValue, double, double, double, double>[]
            sqiMosConstantsMap;

        public bool UpdateHistory(WcdmaDtxVector dtxVectors)
        {
            Append(dtxVectors);
            PopFrontUtilSize(250);

            // The ready threshold of 200 is below the cap of 250, so scoring is allowed before the
            // window is full.
            return this.dtxItemList.Count >= 200;
        }

        public double GetSqiMos
        {
            get
            {
                var counterMap = GetSpeechCodecCounters();

                double feMean = GetFeMean();
                double sqiMeanCounter = 0;
                int counter = 0;
                foreach (var speechCodec in counterMap)
                {
                    // Linear search through the constants table; a counted codec with no entry is
                    // left out of both sums.
                    var sqiConstants = sqiMosConstantsMap.FirstOrDefault(c => c.Item1 == speechCodec.Key);
                    if (sqiConstants != null)
                    {
                        // For N475 at an error rate of 0, 0.304^-2.97 is about 34.34, so the score
                        // is 1.16 + 0.06 * 34.34, about 3.22; because d is negative, higher error
                        // rates shrink the power term and lower the score.
                        double sqi = sqiConstants.Item2
                                     - (sqiConstants.Item3*Math.Pow(feMean + sqiConstants.Item4, sqiConstants.Item5));

                        sqiMeanCounter += sqi * speechCodec.Value;
                        counter += speechCodec.Value;
                    }
                }

                // With no scored speech items the method returns the minimum of 1.0 rather than
                // dividing by zero.
                if (counter <= 0)
                {
                    return 1.0;
                }

                double sqiMos = (sqiMeanCounter) / (double)(counter);
                sqiMos = Math.Max(sqiMos, 1.0);
                sqiMos = Math.Min(sqiMos, 5.0);

                // Rounds to the nearest 0.05; for example, 3.2214 * 20 = 64.43, adding 0.5 and
                // flooring gives 64, and 64 / 20 is 3.2.
                return (Math.Floor((sqiMos * 20.0) + 0.5))
                       / 20.0;
            }
        }

        public void Reset()
        {
            this.dtxItemList.Clear();
        }

        /// <summary>
        /// The error rate covers every item with speech sent, including the SID80 and NoData items
        /// that the codec tally leaves out.
        /// </summary>
        private double GetFeMean()
        {
            double frameError = 0.0;
            double dtxCount = 0.0;

            foreach (var item in this.dtxItemList)
            {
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
        /// Counts items per codec, taking only items that have speech sent and a type that IsSpeech
        /// accepts.
        /// </summary>
        private Dictionary<AmrCodecValue, int> GetSpeechCodecCounters()
        {
            var resultMap = new Dictionary<AmrCodecValue, int>();
            foreach (var item in this.dtxItemList)
            {
                if (item.SpeechSent && IsSpeech(item.SpeechType))
                {
                    if (!resultMap.ContainsKey(item.SpeechType))
                    {
                        resultMap[ item.SpeechType ] = 1;
                    }
                    else
                    {
                        resultMap[ item.SpeechType ] += 1;
                    }
                }
            }

            return resultMap;
        }

        /// <summary>
        /// Drops the oldest items until at most size remain.
        /// </summary>
        private void PopFrontUtilSize(int size)
        {
            var eraseCount = dtxItemList.Count - size;
            if (eraseCount > 0)
            {
                dtxItemList.RemoveRange(0, eraseCount);
            }
        }

        private void Append(WcdmaDtxVector dtxVectors)
        {
            for (int i = 0; i < dtxVectors.Count; i++)
            {
                this.dtxItemList.Add(dtxVectors[i]);
            }
        }

        /// <summary>
        /// Only SID80 and NoData count as non-speech; every other codec value is treated as speech.
        /// </summary>
        private static bool IsSpeech(AmrCodecValue speechType)
        {
            if (speechType == AmrCodecValue.SID80
                || speechType == AmrCodecValue.NoData)
            {
                return false;
            }

            return true;
        }

        public WcdmaSqiMosAlgorithm()
        {
            this.dtxItemList = new List<WcdmaDtxItem>();
            // The table covers the N660, N885 and N1265 wideband modes as well as the narrowband
            // ones, so those modes are scored here, unlike in WcdmaSqiAlgorithm.
            this.sqiMosConstantsMap = new [] 
            {
                Tuple.Create(AmrCodecValue.N475   , 1.16    , -0.06     , 0.304 , -2.97),
                Tuple.Create(AmrCodecValue.N515   , 1.25    , -0.0323   , 0.24  , -2.92),
                Tuple.Create(AmrCodecValue.N590   , 1.13    , -0.0469   , 0.202 , -2.46),
                Tuple.Create(AmrCodecValue.N670   , 1.14    , -0.049    , 0.21  , -2.52),
                Tuple.Create(AmrCodecValue.N740   , 1.15    , -0.0525   , 0.182 , -2.30),
                Tuple.Create(AmrCodecValue.N795   , 1.22    , -0.0411   , 0.189 , -2.48),
                Tuple.Create(AmrCodecValue.N1020  , 1.18    , -0.0357   , 0.174 , -2.50),
                Tuple.Create(AmrCodecValue.N1220  , 1.26    , -0.0547   , 0.155 , -2.11),
                Tuple.Create(AmrCodecValue.N660   , 1.33    , -0.008    , 0.284 , -4.33),
                Tuple.Create(AmrCodecValue.N885   , 1.27    , -0.0098   , 0.246 , -3.92),
                Tuple.Create(AmrCodecValue.N1265  , 1.21    , -0.0216   , 0.17  , -2.76)
            };
        }
    }
}
