using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    /// <summary>
    /// The Speech Quality Estimator (SQE) for CDMA calculates the speech quality with 
    /// known parameters: the number of bad frames and the rates of the decoded frames.
    /// </summary>
    internal class CdmaSqiCalculator
    {
        /// <summary>
        /// Frames per evaluation block. The indicator arrays and every loop span exactly this many
        /// rates, and the bad-frame ratio also divides by 125.
        /// </summary>
        private const int SqiMaxFrameSize = 125;
        private int frameCount;
        private short badFrameCount;

        private readonly int[] frameRate;

        /// <summary>
        /// Enumeration of CDMA rates
        /// </summary>
        internal enum Rate : int
        {
            /// <summary>
            /// The numeric order follows the rate, so tests such as &gt;= QuarterRate select
            /// quarter, half and full frames. MinusOne is below every threshold and matches no
            /// indicator, so such frames add to no term.
            /// </summary>
            EigthRate       = 1,
            QuarterRate     = 2,
            HalfRate        = 3,
            FullRate        = 4,
            MinusOne        = -1,
        }

        /// <summary>
        /// Enumeration of CDMA codecs
        /// </summary>
        internal enum Codec : int
        {
            Qcelp13K        = 0,
            Evrc            = 1,
            Smv             = 2,
            VmrWb           = 3,
            Unknown         = 4,
        }

        /// <summary>
        /// Reset all elements in the class
        /// </summary>
        internal void Reset()
        {
            frameCount = 0;
            badFrameCount = 0;
        }

        /// <summary>
        /// Increase the number of bad frames
        /// </summary>
        internal void IncrementBadFrameCount()
        {
            badFrameCount++;
        }

        /// <summary>
        /// Add the current frame rate onto the array of frame rates
        /// </summary>
        /// <param name="rate">an item of Rate enumeration</param>
        internal void AddFrameRate(Rate rate)
        {
            // There is no bounds check here. Callers stop adding when IsBufferFull is true.
            frameRate[frameCount] = (int)rate;
            frameCount++;
        }

        /// <summary>
        /// Are the buffer boundaries full?
        /// </summary>
        /// <returns>true or false</returns>
        internal bool IsBufferFull()
        {
            return frameCount == SqiMaxFrameSize;
        }

        /// <summary>
        /// Computes the Speech Quality Indication Mean Opinion Score (SQI-MOS) using the Speech
        /// Quality Estimator (SQE) algorithm returned as 1 = bad and 5 = good.
        /// </summary>
        /// <param name="model">An integer value.
        ///                     1 = Estimator 1
        ///                     other = Estimator 2</param>
        /// <param name="codec">The codec of the voice channel</param>
        /// <param name="mode">An integer value corresponding to a certain bit rate,
        ///                    or -1 to derive it from the frame rates</param>
        /// <returns>A double value returned as 1 = bad and 5 = good</returns>
        internal double CalculateSqiMos(int model, Codec codec, int mode)
        {
            double sqiMos;
            // The actual calculation is done using fractions of 125 
            double ber = (double)badFrameCount / 125;

            try
            {
                // Create a sequence of indicator functions by initializing an array for every
                // one of them. Icomp_1 for full rates, Icomp_0.5 for half rates,
                // Icomp_0.25 for quarter rates, and Icomp_0.125 for eighth rates.
                int[] fullRate = new int[SqiMaxFrameSize];
                int[] halfRate = new int[SqiMaxFrameSize];
                int[] quarterRate = new int[SqiMaxFrameSize];
                int[] eighthRate = new int[SqiMaxFrameSize];

                // Now convert all the icomps into 1's or 0's based on whether the current
                // frame has that rate
                SqiAssignIcompValue(ref fullRate, frameRate, (int)Rate.FullRate);
                SqiAssignIcompValue(ref halfRate, frameRate, (int)Rate.HalfRate);
                SqiAssignIcompValue(ref quarterRate, frameRate, (int)Rate.QuarterRate);
                SqiAssignIcompValue(ref eighthRate, frameRate, (int)Rate.EigthRate);

                // Amount of bits associated with that block rate.
                double[] bitrates = new double[SqiMaxFrameSize];
                const int constZero = 0;

                // Initialize the contents of our 'bitrates' sequence to zero, because none of
                // the Icomp's is equal to the current block rate.
                for (int i = 0; i < SqiMaxFrameSize; i++)
                {
                    bitrates[i] = constZero;
                }

                //// conversion parameters

                // Assign the constant value associated with that block rate, e.g.
                // Instead of Icomp_1 having 1's and 0's, it will have the actual value of fixedRate
                double fixedRate;
                // EVRC and SMV use this rate scale. Every other codec, Unknown included, uses the
                // 13.30 scale. The full-rate value is also passed as maxBitrate.
                if ((codec == Codec.Evrc) || (codec == Codec.Smv))
                {
                    fixedRate = 8.55;
                    SqiIntAssignConstVal(ref bitrates, fullRate, fixedRate);
                    SqiIntAssignConstVal(ref bitrates, halfRate, 4);
                    SqiIntAssignConstVal(ref bitrates, quarterRate, 2);
                    SqiIntAssignConstVal(ref bitrates, eighthRate, 0.80);
                }
                else
                {
                    fixedRate = 13.30;
                    SqiIntAssignConstVal(ref bitrates, fullRate, fixedRate);
                    SqiIntAssignConstVal(ref bitrates, halfRate, 6.20);
                    SqiIntAssignConstVal(ref bitrates, quarterRate, 2.70);
                    SqiIntAssignConstVal(ref bitrates, eighthRate, 1.00);
                }

                double hrateIcomp = 0;
                // Capping at 0.4 keeps the factors 1 - adjustedBer/0.4 and 1 -
                // sqrt(adjustedBer/0.4) between 0 and 1, so at 0.4 or more the rate terms drop
                // out. Example: 10 bad frames give ber 0.08 and a linear factor of 0.8.
                double adjustedBer = Math.Min(0.4, ber);

                // calculate the square root of the block error rate
                double berSqrt = Math.Pow(ber, 0.5);

                // Zero when there are no bad frames. Example: ber 0.08 gives sqrt(0.09) - 0.1 =
                // 0.2. Only the second model uses this.
                double berDelta = Math.Pow(ber + 0.01, 0.5) - Math.Pow(0.01, 0.5);

                // Only one of hrateIcomp, brlIcomp and vmrWbBrlIcomp is computed per codec. The
                // others stay 0 and are not read by that codec's formula.
                if (codec == Codec.Qcelp13K || codec == Codec.Evrc)
                {
                    // get the half rate icomp.
                    double hrate = ExtractHrate3(codec, mode);

                    // create the icomp
                    hrateIcomp = (1 - adjustedBer/0.4)*hrate;
                }

                double brlIcomp = 0;
                // mode must be -1 or 0 to 5 for ExtractBrl34's table. Example: ber 0.1 gives the
                // factor 1 - sqrt(0.1/0.4) = 0.5.
                if (codec == Codec.Smv)
                {
                    // get the bitrate level icomp
                    double brlraw = ExtractBrl34(mode, bitrates, fixedRate);
                    // create the icomp
                    brlIcomp = (1 - (Math.Pow(adjustedBer, 0.5)/Math.Pow(0.4, 0.5)))*brlraw;
                }
                
                double vmrWbBrlIcomp = 0;                
                // This runs for every VMR-WB mode, so mode must be -1 or 0 to 3 even when mode > 2
                // drops the term below.
                if (codec == Codec.VmrWb)
                {
                    //get the bitrate level icomp for vmrwb
                    double vmrWbBrlRaw = Brl234(mode, bitrates, fixedRate);

                    vmrWbBrlIcomp = (1 - (Math.Pow(adjustedBer, 0.5) / Math.Pow(0.4, 0.5))) * vmrWbBrlRaw;
                }

                // Model 1 uses sqrt(ber); any other value uses berDelta with the second set of
                // coefficients.
                if (model == 1)
                {
                    switch (codec)
                    {
                        case Codec.Qcelp13K:
                            sqiMos = 28.702 - 43.273*berSqrt - 4.8244*hrateIcomp;
                            break;
                        case Codec.Evrc:
                            sqiMos = 28.413 - 53.602*berSqrt - 6.3306*hrateIcomp;
                            break;
                        case Codec.Smv:
                            sqiMos = 29.871 - 57.264*berSqrt - 12.072*brlIcomp;
                            break;
                        // Reached by VmrWb and by Unknown. For Unknown, vmrWbBrlIcomp stays 0.
                        default:
                            // -1 also satisfies mode <= 2, so derived rates take the rate-level
                            // formula.
                            if (mode <= 2)
                            {
                                sqiMos = 32.576 - 60.487*berSqrt - 11.675*vmrWbBrlIcomp;
                            }
                            else
                            {
                                sqiMos = 32.703 - 64.001*berSqrt;
                            }
                            break;
                    }
                }
                else
                {
                    switch (codec)
                    {
                        case Codec.Qcelp13K:
                            sqiMos = 27.794 - 58.274*berDelta - 4.9774*hrateIcomp;
                            break;
                        case Codec.Evrc:
                            sqiMos = 26.851 - 61.707*berDelta - 6.6528*hrateIcomp;
                            break;
                        case Codec.Smv:
                            sqiMos = 27.798 - 65.053*berDelta - 11.432*brlIcomp;
                            break;
                        default:
                            if (mode <= 2)
                            {
                                sqiMos = 30.263 - 68.141*berDelta - 10.391*vmrWbBrlIcomp;
                            }
                            else
                            {
                                sqiMos = 30.458 - 72.373*berDelta;
                            }
                            break;
                    }
                }

                // The floor keeps the square root argument below positive, since it would reach
                // zero near -45.9. A value of -20 maps to a final score of about 1.03.
                if (sqiMos <= -20.0)
                {
                    sqiMos = -20;
                }
                 
                // This is the positive root x of 0.8609x² + 9.5063x - 19.625 = sqiMos. The leading
                // constant is 9.5063/(2*0.8609), and 22.7958 is about 19.625/0.8609.
                sqiMos = -5.521140666744104 + Math.Sqrt(Math.Pow(9.5063,2)/(4.0*Math.Pow(0.8609,2)) + sqiMos/0.8609+22.795795098153096);
                // Logistic map onto 0.999 to 4.999. Example with model 1, QCELP13K, no bad frames
                // and a fixed mode: 28.399 becomes 3.767, then 3.899, which is rounded to 3.90.
                sqiMos = 0.999+(4.0/(1.0+Math.Exp(-1.4945*sqiMos+4.6607)));
            
                if (sqiMos > 5)
                {
                    sqiMos = 5;
                }
                if (sqiMos < 1)
                {
                    sqiMos = 1;
                }
                // Rounds to the nearest 0.05: 3.437 gives floor(69.24)/20 = 3.45.
                sqiMos = Math.Floor(sqiMos * 20 + 0.5) / 20;
            }
            catch (ArgumentOutOfRangeException)
            {
                // 100 lies outside the clamped 1 to 5 range, so callers can tell it apart from a
                // score.
                sqiMos = 100; // return as invalid value
            }
            catch (IndexOutOfRangeException)
            {
                sqiMos = 100; // return as invalid value
            }
            return sqiMos;
        }

        /// <summary>
        /// Gets the value of the Brl234 function
        /// </summary>
        /// <param name="mode">An integer value corresponding to a certain bit rate</param>
        /// <param name="bitrate">Reference to bitrate array</param>
        /// <param name="maxBitrate">Maximum bitrate for codec used</param>
        /// <returns>A double value</returns>
        private double Brl234(int mode, IList<double> bitrate, double maxBitrate)
        {
            double b234;

            if (mode != -1)
            {
                double[] arrBrlBitrates = new double[] { 0.0, 0.1897, 0.3591, 0.0 };
                // mode indexes the table directly, so only 0 to 3 are valid here.
                b234 = arrBrlBitrates[mode];
            }
            else
            {
                // This is the shortfall of the mean rate of quarter-or-above frames from full
                // rate. With no such frames the level is 1.
                double totalBrate = 0;
                int count = 0;
                for (int i = 0; i < SqiMaxFrameSize; i++)
                {
                    if (frameRate[i] >= (int)Rate.QuarterRate)
                    {
                        totalBrate += bitrate[i];
                        count++;
                    }
                    
                }

                if (count == 0)
                {
                    b234 = 1;
                }
                else
                {
                    b234 = 1 - (totalBrate / count / maxBitrate);
                }
            }

            return b234;
        }


        /// <summary>
        /// Gets the value of the Brl34 function
        /// </summary>
        /// <param name="mode">An integer value corresponding to a certain bit rate</param>
        /// <param name="bitrate">Reference to bitrate array</param>
        /// <param name="maxBitrate">Maximum bitrate for codec used</param>
        /// <returns>A double value</returns>
        private double ExtractBrl34(int mode, IList<double> bitrate, double maxBitrate)
        {
            double b34;
            
            // if mode is not minus one then this means that we can retrieve it from a 
            // predefined constant.
            if (mode != -1)
            {
                // mode indexes the table directly, so only 0 to 5 are valid here.
                double[] arrBrlHalfBitrates = new double[] { 0.0289, 0.1831, 0.3811, 0.4524, 0.5322, 0.5322 };
                b34 = arrBrlHalfBitrates[mode];
            }
            else // if not recalculate it using actual values from bitrates
            {
                // Counts only half- and full-rate frames. Example for SMV: 60 full (8.55) and 40
                // half (4) give a mean of 6.73, so 1 - 6.73/8.55 ≈ 0.213. All full frames give 0.
                double totalBrate = 0;
                int count = 0;

                for (int i = 0; i < SqiMaxFrameSize; i++ )
                {
                    if (frameRate[i] >= (int)Rate.HalfRate)
                    {
                        totalBrate += bitrate[i];
                        count++;
                    }
                }

                if (count == 0)
                {
                    b34 = 1;
                }
                else
                {
                    b34 = 1 - (totalBrate / count / maxBitrate);
                }
            }

            return b34;
        }

        /// <summary>
        /// Extracts the Half Rate hrate3
        /// </summary>
        /// <param name="codec">codec of voice channel</param>
        /// <param name="mode">An integer value corresponding to a certain bit rate,
        ///                    or -1 to derive it from the frame rates</param>
        /// <returns>A double value</returns>
        private double ExtractHrate3(Codec codec, int mode)
        {
            // For any mode other than -1, only the codec chooses the constant.
            double hrate;

            // if mode is minus one then that means that we need to recalculate it
            // otherwise, retrieve it from a predefined constant.
            if (mode == -1)
            {
                // frameCountFull counts half-rate frames; frameCountLocal counts frames at quarter
                // rate or above.
                int frameCountLocal = 0, frameCountFull = 0;

                // Loop will go thru the entire FrameRate array and count the frames that
                // were decoded at quarter rate or above, and the frames decoded at half rate.

                for (int i = 0; i < SqiMaxFrameSize; i++)
                {
                    if (frameRate[i] >= (int)Rate.QuarterRate)
                    {
                        frameCountLocal++;
                    }

                    if (frameRate[i] == (int)Rate.HalfRate)
                    {
                        frameCountFull++;
                    }
                }

                if (frameCountFull == 0)
                {
                    hrate = 0;
                }
                else if (frameCountLocal == 0)
                {
                    hrate = 1;
                }
                else
                {
                    // Share of half-rate frames among quarter-or-above frames: 20 of 100 gives
                    // 0.2.
                    hrate = (double)frameCountFull/(double)frameCountLocal;
                }
            }
            else
            {
                // Predefined value.
                if (codec == Codec.Qcelp13K)
                {
                    hrate = 0.0629;
                }
                else
                {
                    hrate = 0.0627;
                }
            }

            return hrate;
        }

        /// <summary>
        /// Marks the frames that have a given rate.
        /// Loops thru an array of maximum size SqiMaxFrameSize and sets each element to 1
        /// where the actual frame equals comparisonValue, and to 0 elsewhere.</summary>
        /// <param name="frames">Array being updated</param>
        /// <param name="actualFrames">Array of maximum size SqiMaxFrameSize</param>
        /// <param name="comparisonValue">any value</param>
        private static void SqiAssignIcompValue(ref int[] frames, IList<int> actualFrames, int comparisonValue)
        {
            // Loop through the entire array, which cannot exceed SqiMaxFrameSize and assign
            // a '1' wherever the frame equals comparisonValue and a '0' elsewhere
            for (int i = 0; i < SqiMaxFrameSize; i++)
            {
                // actualFrames must hold at least SqiMaxFrameSize entries. Every slot is
                // rewritten, so prior contents of frames do not matter.
                frames[i] = actualFrames[i] == comparisonValue ? 1 : 0;
            }
        }

        /// <summary>
        /// Assigns a constant value to a bitrate array wherever reference is set to 1
        /// </summary>
        /// <param name="bitrates">array to update</param>
        /// <param name="references">array to use as heuristic for assignment</param>
        /// <param name="constant">constant value to assign</param>
        private static void SqiIntAssignConstVal(ref double[] bitrates, IList<int> references, double constant)
        {
            for (int i = 0; i < SqiMaxFrameSize; i++)
            {
                // Slots whose reference is not 1 keep their value. The four rate indicators are
                // disjoint, so each slot gets at most one constant, and frames of other rates stay
                // 0.
                if (references[i] == 1)
                {
                    bitrates[i] = constant;
                }
            }
        }
    }
}
