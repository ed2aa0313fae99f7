/*
 * Vector maths, sample-format conversions, a WAV header writer, level and voice-activity measures,
 * and routines that work on frame, audio and log objects through raw pointer offsets. Calc_VAD
 * allocates a per-frame energy buffer, classifies each 32-sample frame as active or inactive by
 * the sign of its entry, smooths that marking, and returns the active share as a percentage. A
 * CPCMFrameBase keeps a 320-byte narrowband buffer, a 640-byte wideband buffer, a byte length and
 * a read position. The narrowband buffer is created on demand through DownSampleWBFrame and handed
 * out 80 bytes at a time by CPCMFrameBaseGetSubFrame. Both MlogWrite overloads serialize their
 * writes through the critical section stored inside the log object.
 */
using System;
using Wideband;

namespace NORRIRA.Equipment.QualityMeasurement.Mixed
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// Writes a 44-byte canonical RIFF/WAVE header for mono 16-bit PCM, so pHeader must have
        /// room for 44 bytes. The RIFF size field is the data size plus the 36 header bytes that
        /// follow it; for example, 16000 samples give 32000 data bytes and a RIFF size of 32036.
        /// The fmt chunk is 16 bytes long, format 1 (PCM) with 1 channel, so the byte rate is
        /// samplerate*2, block align is 2 and bits per sample is 16.
        /// </summary>
        internal static void FillWavHeader(sbyte* pHeader, int NrOfSamples, _Sample_Rate_ samplerate)
        {
            *pHeader = (sbyte)'R';
            *(pHeader + 1) = (sbyte)'I';
            *(pHeader + 2) = (sbyte)'F';
            *(pHeader + 3) = (sbyte)'F';

            *(int*)(pHeader + 4) = (int)(NrOfSamples * sizeof(Int16) + 36);
            *(pHeader + 8) = (sbyte)'W';
            *(pHeader + 9) = (sbyte)'A';
            *(pHeader + 10) = (sbyte)'V';
            *(pHeader + 11) = (sbyte)'E';
            *(pHeader + 12) = (sbyte)'f';
            *(pHeader + 13) = (sbyte)'m';
            *(pHeader + 14) = (sbyte)'t';
            *(pHeader + 15) = (sbyte)' ';
            *(int*)(pHeader + 16) = 16;
            *(short*)(pHeader + 20) = 1;
            *(short*)(pHeader + 22) = 1;
            *(int*)(pHeader + 24) = (int)samplerate;
            *(int*)(pHeader + 28) = (int)samplerate * sizeof(Int16);
            *(short*)(pHeader + 32) = (short)(sizeof(Int16));
            *(short*)(pHeader + 34) = (short)(8 * sizeof(Int16));
            *(pHeader + 36) = (sbyte)'d';
            *(pHeader + 37) = (sbyte)'a';
            *(pHeader + 38) = (sbyte)'t';
            *(pHeader + 39) = (sbyte)'a';
            *(int*)(pHeader + 40) = (int)(NrOfSamples * sizeof(Int16));
        }

        /// <summary>
        /// Rounds toward negative infinity in double precision and narrows the result back to
        /// float.
        /// </summary>
        internal static float floorf(float _X)
        {
            return (float)Math.Floor(_X);
        }

        /// <summary>
        /// Natural logarithm computed in double and narrowed; it gives the same result as log
        /// below.
        /// </summary>
        internal static float logf(float _X)
        {
            return (float)Math.Log(_X);
        }

        internal static float fabs(float _X)
        {
            return (float)Math.Abs(_X);
        }

        /// <summary>
        /// Natural logarithm again, kept alongside logf and returning the same value.
        /// </summary>
        internal static float log(float _X)
        {
            return (float)Math.Log(_X);
        }

        /// <summary>
        /// Returns the pointer unchanged and writes nothing to the state it points at.
        /// </summary>
        internal static DownSamplingState* DownSamplingStateCtor(DownSamplingState* a)
        {
            return a;
        }

        /// <summary>
        /// Sums |x[k] - y[k]| over N elements (the L1 distance) and returns 0 when N &lt;= 0. For
        /// example, x={1,4} and y={2,2} give 1+2 = 3.
        /// </summary>
        internal static float vmetricf(int N, float* x, float* y)
        {
            float* yPtr;
            int count;
            float sum;
            int offset;

            sum = 0.0f;
            if (0 < N)
            {
                yPtr = y;
                // The byte distance from y to x lets a single walking pointer address both arrays:
                // yPtr reads y, and yPtr plus offset reads the matching x element.
                offset = (int)((char*)x - (char*)y);
                count = N;
                do
                {
                    sum = (float)(Math.Abs((float)(*(float*)((char*)yPtr + offset) - *yPtr)) + sum);
                    yPtr += 1;
                    --count;
                }
                while (count != 0);
            }
            return sum;
        }

        /// <summary>
        /// Plain running sum of N floats; each addition is rounded to float, and N &lt;= 0 returns
        /// 0.
        /// </summary>
        internal static float vsumf2N(int N, float* x)
        {
            int i;
            float sum = 0.0f;
            for (i = 0; i < N; ++i)
            {
                sum = (float)(*(x + i) + sum);
            }
            return sum;
        }

        /// <summary>
        /// Same sum as vsumf2N.
        /// </summary>
        internal static float vsumf(int N, float* x)
        {
            int i;
            float sum = 0.0f;
            for (i = 0; i < N; ++i)
            {
                sum = (float)(*(x + i) + sum);
            }
            return sum;
        }

        /// <summary>
        /// Copies N floats from y into x in order, one contiguous element at a time; nothing is
        /// written when N &lt;= 0.
        /// </summary>
        internal static void vcopysf(int N, float* x, float* y, int dx, int dy)
        {
            float* dst;
            int count;
            int offset;


            if (0 < N)
            {
                dst = x;
                // Source elements are reached as dst plus the byte offset from x to y, so only one
                // pointer advances.
                offset = (int)((char*)y - (char*)x);
                count = N;
                do
                {
                    *dst = *(float*)((char*)dst + offset);
                    ++dst;
                    --count;
                } while (count != 0);
            }
        }

        /// <summary>
        /// Copies N shorts from y to x using the same offset technique as vcopysf.
        /// </summary>
        internal static void vcopysshort(int N, short* x, short* y)
        {
            short* dst;
            int count;
            int offset;

            if (0 < N)
            {
                dst = x;
                offset = (int)((char*)y - (char*)x);
                count = N;
                do
                {
                    *dst = *(short*)((char*)dst + offset);
                    ++dst;
                    --count;
                }
                while (count != 0);
            }
        }

        /// <summary>
        /// Copies y into x rotated right: y[i] goes to x[(i+shift)%n]. For n=4 and shift=1, y0
        /// lands in x1 and y3 wraps to x0. The C# remainder keeps the sign of its left operand, so
        /// the index is only in range for shift &gt;= 0.
        /// </summary>
        internal static void vrotatersf(int n, int shift, float* x, float* y, int dx, int dy)
        {
            int i = 0;
            if (0 < n)
            {
                do
                {
                    *(x + (i + shift) % n) = *(y + i);
                    ++i;
                } while (i < n);
            }
        }

        /// <summary>
        /// Returns the index of the smallest of N values. x[0] is read before N is checked, so N
        /// must be at least 1.
        /// </summary>
        internal static int vidminf(int N, float* x)
        {
            int i;
            int minIndex;
            float minValue;
            float value;
            minIndex = 0;
            minValue = *x;
            i = 1;
            if (1 < N)
            {
                do
                {
                    value = *(x + i);
                    // The strict comparison keeps the first index on ties; for {3,1,1} the result
                    // is 1.
                    if (value < minValue)
                    {
                        minValue = *(x + i);
                        minIndex = i;
                    }
                    ++i;
                }
                while (i < N);
            }
            return minIndex;
        }
        /// <summary>
        /// Returns the smallest of N values and, like vidminf, reads x[0] unconditionally, so N
        /// must be at least 1.
        /// </summary>
        internal static float vminf(int N, float* x)
        {
            int i;
            float minValue;
            float value;
            minValue = *x;
            i = 1;
            if (1 < N)
            {
                do
                {
                    value = *(x + i);
                    if (value < minValue)
                        minValue = *(x + i);
                    ++i;
                } while (i < N);
            }
            return minValue;
        }

        /// <summary>
        /// Squared distance between every fourth element of x (x[0], x[4], x[8] and so on) and
        /// consecutive elements of y. x must therefore hold at least 4*(N-1)+1 floats.
        /// </summary>
        internal static float vdist_special_f(int N, float* x, float* y)
        {
            int i;
            float *xPtr;
            float sum;
            double diff;

            sum = 0.0f;
            xPtr = x;
            for (i = 0; i < N; sum = (float)(diff * diff + sum))
            {
                diff = *xPtr - *(y + i);
                ++i;
                // The loop header adds the square only after this body has run, so the difference
                // computed here is counted before the test on i stops the loop.
                xPtr += 4;
            }
            return sum;
        }

        /// <summary>
        /// Squared Euclidean distance between x and y over N elements; no square root is taken. For
        /// x={1,2} and y={3,5}, the result is 4+9 = 13.
        /// </summary>
        internal static float vdistf(int N, float* x, float* y)
        {
            float* yPtr;
            int count;
            float sum;
            double diff;
            int offset;

            sum = 0.0f;
            if (0 < N)
            {
                yPtr = y;
                offset = (int)((char*)x - (char*)y);
                count = N;
                do
                {
                    diff = *(float*)((char*)yPtr + offset) - *yPtr;
                    // The product is formed in double, but the sum is rounded back to float at
                    // every step.
                    sum = (float)(diff * diff + sum);
                    ++yPtr;
                    --count;
                }
                while (count != 0);
            }
            return sum;
        }

        /// <summary>
        /// Sum of squares of N values (squared L2 norm), with no square root; an empty or negative
        /// N gives 0.
        /// </summary>
        internal static float vnorm2f(int N, float* x)
        {
            int i;
            float sum = 0;
            double value;
            for (i = 0; i < N; sum = (float)(value * value + sum))
            {
                value = *(x + i);
                ++i;
            }
            return sum;
        }

        /// <summary>
        /// Sum of squared deviations of each value from the given average. Each difference is
        /// rounded to float before being squared in double.
        /// </summary>
        internal static float vnorm2f_subAverage(int N, float* x, float average)
        {
            int i;
            float sum = 0;
            double value;
            float centered;
            for (i = 0; i < N; sum = (float)(value * value + sum))
            {
                centered = (float)(*(x + i) - average);
                value = (double)centered;
                ++i;
            }
            return sum;
        }

        /// <summary>
        /// Gather: x[k] = s[idx[k]] for k in 0..N-1, where the index array is named i. The indices
        /// count floats, which is why they are scaled by 4 bytes, and each must lie inside s.
        /// </summary>
        internal static void vgatherf(int N, float* s, float* x, int* i)
        {
            float* dst;
            int count;
            int offset;


            if (0 < N)
            {
                dst = x;
                // The index array is reached through its byte offset from x, so dst alone walks
                // both x and the index list.
                offset = (int)((char*)i - (char*)x);
                count = N;
                do
                {
                    *dst = *(float*)((char*)s + 4 * *(int*)((char*)dst + offset));
                    ++dst;
                    --count;
                } while (count != 0);
            }
        }

        /// <summary>
        /// Copies N floats from y into x, with the same single-pointer walk as vcopysf.
        /// </summary>
        internal static void vcopyf(int N, float* x, float* y)
        {
            float* dst;
            int count;
            int i;

            if (0 < N)
            {
                dst = x;
                i = (int)((char*)y - (char*)x);
                count = N;
                do
                {
                    *dst = *(float*)((char*)dst + i);
                    ++dst;
                    --count;
                } while (count != 0);
            }
        }

        /// <summary>
        /// Sets N floats to a; nothing is written for N &lt;= 0.
        /// </summary>
        internal static void vfillf(int N, float a, float* x)
        {
            int i = 0;
            if (0 < N)
            {
                do
                {
                    *(x + i) = a;
                    ++i;
                } while (i < N);
            }
        }

        /// <summary>
        /// Sets N shorts to a; nothing is written for N &lt;= 0.
        /// </summary>
        internal static void vfills(int N, short a, short* x)
        {
            int i = 0;
            if (0 < N)
            {
                do
                {
                    (x + i)[0] = a;
                    ++i;
                } while (i < N);
            }
        }

        /// <summary>
        /// Adds a to each of N floats in place.
        /// </summary>
        internal static void vaddalphaf(int N, float a, float* x)
        {
            int i = 0;
            if (0 < N)
            {
                do
                {
                    *(x + i) += a;
                    ++i;
                }
                while (i < N);
            }
        }

        /// <summary>
        /// Writes x[k] = y[k] + a for N elements and leaves y unchanged unless it overlaps x.
        /// </summary>
        internal static void vaddalpha2f_slow(int N, float a, float* x, float* y)
        {
            float* dst;
            int count;
            int offset;
            if (0 < N)
            {
                dst = x;
                offset = (int)((char*)y - (char*)x);
                count = N;
                do
                {
                    *dst = *(float*)((char*)dst + offset) + a;
                    ++dst;
                    --count;
                } while (count != 0);
            }
        }

        /// <summary>
        /// Scales N shorts in place by a and rounds half up. For example, 3*0.5 = 1.5 becomes 2,
        /// while -1.5 becomes -1.
        /// </summary>
        internal static void vmulalphaShort(int N, float a, short* x)
        {
            int i = 0;

            if (0 < N)
            {
                do
                {
                    double sample = *(x + i);
                    float scaled = (float)(sample * a);
                    // The product is rounded to float before 0.5 is added. The cast through int
                    // then keeps only the low 16 bits, so 30000*2 = 60000 is stored as -5536.
                    double rounded = Math.Floor(scaled + 0.5f);
                    *(x + i) = (short)(int)rounded;
                    ++i;
                }
                while (i < N);
            }
        }

        /// <summary>
        /// Clamps N floats in place: values below alpha become alpha, and values at or above beta
        /// become beta. NaN fails both tests and is left as it is.
        /// </summary>
        internal static void vclipf(int N, float alpha, float beta, float* x)
        {
            int i = 0;
            float value;
            if (0 < N)
            {
                do
                {
                    value = *(x + i);
                    // The check against beta is in an else branch, so a value below alpha is never
                    // compared with beta.
                    if (value < alpha)
                    {
                        *(x + i) = alpha;
                    }
                    else if (value >= beta)
                    {
                        *(x + i) = beta;
                    }
                    ++i;
                }
                while (i < N);
            }
        }

        /// <summary>
        /// Writes 160 windowed samples x[m] = (0.54 - 0.46*cos(2*pi*m/n)) * y[m], whatever the
        /// value of n; n only sets the period of the cosine. With n=160 the weight is 0.08 at m=0
        /// and 1.0 at m=80. y must hold at least 160 floats.
        /// </summary>
        internal static void vhamming2sf(int n, float* x, float* y, int dx, int dy)
        {
            float* dst;
            int offset;
            int k;
            double length;
            length = (double)n;
            k = 0;
            dst = x;
            offset = (int)((char*)y - (char*)x);
            // k runs over even values 0..318, so k*pi/n equals 2*pi*m/n, where m is the output
            // index held by dst.
            do
            {
                *dst = (float)((0.54000002145767212D - (float)Math.Cos((double)k * 3.1415926535897931D / length) * 0.46000000834465027D) * *(float*)((char*)dst + offset));
                k += 2;
                ++dst;
            }
            while (k < 320);
        }

        /// <summary>
        /// Multiplies each of N floats by a in place.
        /// </summary>
        internal static void vmulalphaf(int N, float a, float* x)
        {
            int i = 0;
            if (0 < N)
            {
                do
                {
                    *(x + i) *= a;
                    ++i;
                }
                while (i < N);
            }
        }

        /// <summary>
        /// Builds a two-sided correlation in OutVec, which must hold 2*MaxLag+1 floats, over a
        /// fixed length of 800 samples. For MaxLag=2 the result is 5 values.
        /// </summary>
        internal static void XCorr(float* OutVec, float* InVec1, float* InVec2, int MaxLag)
        {
            // The first pass correlates with the inputs swapped and fills OutVec[0..MaxLag].
            vcrosscorrelationf((MaxLag + 1), 800, OutVec, InVec2, InVec1);
            // Reversing puts the largest lag of the swapped pass first, so the lags read from most
            // negative toward zero.
            reversef(MaxLag + 1, OutVec);
            // The second pass starts at OutVec[MaxLag] and overwrites the zero-lag slot left by
            // the first pass, then fills the positive lags.
            vcrosscorrelationf((MaxLag + 1), 800, OutVec + MaxLag, InVec1, InVec2);
        }

        /// <summary>
        /// Reverses N floats in place by swapping from both ends. For odd N the middle element
        /// stays put, and N &lt; 2 does nothing.
        /// </summary>
        internal static void reversef(int N, float* x)
        {
            int i = 0;
            float* tail;
            int half = N / 2;

            if (0 < half)
            {
                tail = x + N - 1;
                do
                {
                    float temp = *tail;
                    *tail = *(x + i);
                    *(x + i) = temp;
                    ++i;
                    --tail;
                } while (i < half);
            }
        }

        /// <summary>
        /// Writes x[k] = y[k] + a, exactly as vaddalpha2f_slow does.
        /// </summary>
        internal static void vaddalpha_8192(int N, float a, float* x, float* y)
        {
            float* dst;
            int count;
            int offset;
            if (0 < N)
            {
                dst = x;
                offset = (int)((char*)y - (char*)x);
                count = N;
                do
                {
                    *dst = *(float*)((char*)dst + offset) + a;
                    ++dst;
                    --count;
                } while (count != 0);
            }
        }

        /// <summary>
        /// Frees each row of a null-terminated array of row pointers and then frees the array
        /// itself; a null matrix does nothing.
        /// </summary>
        internal static void DeleteFloatMatrix(float** matrix)
        {
            float** rows;
            float* row;
            int offset;

            if (matrix != null)
            {
                rows = (float**)matrix;
                offset = 0;
                row = *(float**)matrix;
                // If the first entry is zero, the loop is skipped and only the pointer array is
                // freed.
                if (*(int*)matrix != 0)
                {
                    do
                    {
                        free(row);
                        // Entries are stepped 4 bytes apart and the terminator is read as a 32-bit
                        // value, so the array is walked as 32-bit pointers.
                        offset += 4;
                        row = *(float**)((char*)rows + offset);
                    } while (*(uint*)((char*)rows + offset) != 0);
                }
                free(rows);
            }
        }

        /// <summary>
        /// Passes a null data pointer, a length of 2&lt;&lt;nOrder and the order to nspsRealFft;
        /// nOrder 8, for example, gives 512.
        /// </summary>
        internal static void NSPCalcTwiddle(int nOrder)
        {
            nspsRealFft(0, 2 << nOrder, nOrder);
        }

        /// <summary>
        /// Returns the sum of squared deviations from the mean, which is N times the variance. For
        /// {1,3} the mean is 2 and the result is 1+1 = 2.
        /// </summary>
        internal static float CalcPower(int NumSamples, float* pAudio)
        {
            int i;
            float sum = 0.0f;
            for (i = 0; i < NumSamples; ++i)
            {
                sum = (float)(*(pAudio + i) + sum);
            }
            // The mean is formed in double from the float sum and the count; N = 0 would divide by
            // zero here.
            return vnorm2f_subAverage(NumSamples, pAudio, (float)((double)sum / (double)(float)NumSamples));
        }

        /// <summary>
        /// Largest absolute value among N floats. x[0] is read unconditionally, so N must be at
        /// least 1.
        /// </summary>
        internal static float vMaxAbsf(int N, float* x)
        {
            int i;
            float maxAbs;
            float absValue;
            float value;

            absValue = *x;
            maxAbs = (float)Math.Abs(absValue);
            i = 1;
            if (1 < N)
            {
                do
                {
                    value = *(x + i);
                    absValue = (float)Math.Abs(value);
                    if (absValue > maxAbs)
                        maxAbs = (float)Math.Abs(value);
                    ++i;
                } while (i < N);
            }
            return maxAbs;
        }
        /// <summary>
        /// Peak level as a percentage of 16-bit full scale (32767), rounded to the nearest integer.
        /// A peak of 16384 gives 50.0+0.5, which truncates to 50.
        /// </summary>
        internal static byte Calc_MaxLevel(float* AudioData, int nAudioDataLength)
        {
            byte result;

            float maxAbs;
            maxAbs = vMaxAbsf(nAudioDataLength, AudioData);
            result = (byte)((int)((double)(float)(maxAbs / 32767.0 * 100.0) + 0.5));
            // Peaks above full scale, such as 32768, would round past 100, so the result is
            // clamped.
            if (result > 100u)
                result = 100;
            return result;
        }

        /// <summary>
        /// Voice-activity percentage. Each 32-sample frame gets one energy value, and a noise
        /// threshold is refined over 12 passes. Frames are marked active by a positive entry and
        /// inactive by a negative one. Short bursts and weak bursts are dropped, short gaps are
        /// filled and edges are tapered. The result is the share of frames above the threshold,
        /// from 0 to 100, and 0 is also returned when allocation fails.
        /// </summary>
        internal static byte Calc_VAD(float* AudioData, int nAudioDataLength)
        {
            float* energies;
            float* energyPtr;
            float* audioPtr;
            float* taperPtr;
            int numFrames;
            int remaining;
            uint byteCount;
            uint allocSize;
            float frameCount;
            float mean;
            float minLevel;
            float negMinLevel;
            float threshold;
            float noiseLevel;
            float noiseDeviation;
            float speechLevel;
            float deviation;
            float segmentSum;
            float value;
            int noiseCount;
            int speechCount;
            int segmentStart;
            int gapStart;
            int gapLength;
            int activeCount;
            int iteration;
            int i;
            int j;
            byte result;

            // Trailing samples that do not fill a whole 32-sample frame are ignored.
            numFrames = nAudioDataLength / 32;
            byteCount = (uint)(numFrames * 4);
            // The requested size is byteCount shifted left by two, and it saturates to the uint
            // maximum when the shift would overflow.
            if (byteCount <= 1073741823u)
                allocSize = byteCount << 2;
            else
                allocSize = 4294967295u;

            energies = (float*)@new(allocSize);
            if (energies == null)
                return 0;
            // Zeroing first means that any frame the autocorrelation loop does not reach still
            // reads as 0.
            nspsbZero(energies, numFrames);
            // Each frame produces one normalised autocorrelation value, which is written to
            // energies[k] for the 32 samples starting at k*32.
            if (0 < numFrames)
            {
                energyPtr = energies;
                audioPtr = AudioData;
                remaining = numFrames;
                do
                {
                    nspsAutoCorr(audioPtr, 32, energyPtr, 1, _NSPAutoCorrType.nspAutoCorrNormB);
                    ++energyPtr;
                    audioPtr += 32;
                    --remaining;
                } while (remaining != 0);
            }

            // The arithmetic mean of the frame energies is the starting threshold for the
            // iteration below.
            mean = 0.0f;
            for (i = 0; i < numFrames; ++i)
            {
                mean = (float)(*(energies + i) + mean);
            }
            frameCount = numFrames;
            mean = (float)(mean / frameCount);

            // Despite its name, minLevel first collects the largest energy.
            minLevel = 0.0f;
            for (i = 0; i < numFrames; ++i)
            {
                value = *(energies + i);
                if (value > minLevel)
                    minLevel = value;
            }
            // The floor is 1e-4 of the peak energy; for a peak of 50000 it is 5. If no energy is
            // positive the floor is 1, so the floor is always positive and every entry becomes
            // positive once clamped.
            if (minLevel > 0.0f)
                minLevel = (float)(minLevel * 9.999999747378752e-05);
            else
                minLevel = 1.0f;

            // Raising weak frames to the floor keeps every entry positive, which the later
            // sign-based active/inactive marking depends on.
            for (i = 0; i < numFrames; ++i)
            {
                if (*(energies + i) < minLevel)
                    *(energies + i) = minLevel;
            }

            // Twelve refinement passes. Each pass treats frames at or below the current threshold
            // as noise and sets the threshold to (mean + 2*stddev)*1.001 of those frames. For
            // noise energies 10, 12 and 14 the mean is 12 and the stddev is about 1.633, so the
            // new threshold is about 15.28.
            threshold = mean;
            iteration = 12;
            do
            {
                noiseLevel = 0.0f;
                noiseDeviation = 0.0f;
                noiseCount = 0;
                for (i = 0; i < numFrames; ++i)
                {
                    value = *(energies + i);
                    if (value <= threshold)
                    {
                        noiseLevel = (float)(value + noiseLevel);
                        ++noiseCount;
                    }
                }
                // When no frame is at or below the threshold, the noise mean and deviation stay 0,
                // so the threshold drops to 0 for the next pass.
                if (noiseCount > 0)
                {
                    noiseLevel = (float)(noiseLevel / (float)noiseCount);
                    for (i = 0; i < numFrames; ++i)
                    {
                        value = *(energies + i);
                        if (value <= threshold)
                        {
                            deviation = (float)(value - noiseLevel);
                            noiseDeviation = (float)((double)deviation * deviation + noiseDeviation);
                        }
                    }
                    noiseDeviation = (float)Math.Sqrt((float)(noiseDeviation / (float)noiseCount));
                }
                threshold = (float)((noiseDeviation * 2.0 + noiseLevel) * 1.0010000467300415);
                --iteration;
            }
            while (iteration != 0);

            noiseLevel = 0.0f;
            speechLevel = 0.0f;
            speechCount = 0;
            for (i = 0; i < numFrames; ++i)
            {
                value = *(energies + i);
                if (value > threshold)
                {
                    speechLevel = (float)(value + speechLevel);
                    ++speechCount;
                }
                else
                {
                    noiseLevel = (float)(value + noiseLevel);
                }
            }
            // With no frame above the threshold it becomes -1. Because every energy is positive,
            // the negation step below then leaves all frames unmarked.
            if (speechCount > 0)
                speechLevel = (float)(speechLevel / (float)speechCount);
            else
                threshold = -1.0f;

            // If every frame is speech, the noise level is set to 1 so that the ratio test further
            // down still has a divisor.
            if (speechCount < numFrames)
                noiseLevel = (float)(noiseLevel / (float)(numFrames - speechCount));
            else
                noiseLevel = 1.0f;

            // Negating marks a frame inactive while keeping its magnitude, so the value can be
            // restored later by negating again.
            for (i = 0; i < numFrames; ++i)
            {
                value = *(energies + i);
                if (value <= threshold)
                    *(energies + i) = -value;
            }

            // Forcing the first and last frames inactive ensures that every active run has a
            // rising and a falling edge inside the buffer.
            negMinLevel = -minLevel;
            *energies = negMinLevel;
            *(energies + numFrames - 1) = negMinLevel;

            // Removes short bursts: an active run of 8 frames or fewer (256 samples) is flipped
            // back to inactive when its falling edge is reached.
            segmentStart = 0;
            for (i = 1; i < numFrames; ++i)
            {
                value = *(energies + i);
                if (value > 0.0f && *(energies + i - 1) <= 0.0f)
                    segmentStart = i;
                if (value <= 0.0f && *(energies + i - 1) > 0.0f && i - segmentStart <= 8)
                {
                    for (j = segmentStart; j < i; ++j)
                        *(energies + j) = -*(energies + j);
                }
            }

            // This pass runs only when the speech level is at least 1000 times the noise level. It
            // then drops any active run whose mean energy is below 3 times the threshold; a
            // 10-frame run with threshold 20 needs a sum of at least 600 to survive.
            if (speechLevel >= noiseLevel * 1000.0)
            {
                for (i = 1; i < numFrames; ++i)
                {
                    value = *(energies + i);
                    if (value > 0.0f && *(energies + i - 1) <= 0.0f)
                        segmentStart = i;
                    if (value <= 0.0f && *(energies + i - 1) > 0.0f)
                    {
                        segmentSum = 0.0f;
                        for (j = segmentStart; j < i; ++j)
                            segmentSum = (float)(*(energies + j) + segmentSum);
                        if (segmentSum < (float)(i - segmentStart) * (threshold * 3.0))
                        {
                            for (j = segmentStart; j < i; ++j)
                                *(energies + j) = -*(energies + j);
                        }
                    }
                }
            }

            // Fills gaps of 50 frames or fewer between two active runs. The gap frames are set to
            // the positive floor value, so they count as active for the edge logic that follows.
            gapStart = 0;
            for (i = 1; i < numFrames; ++i)
            {
                // gapStart > 0 means a falling edge has already been seen, so leading inactive
                // frames before the first burst are never filled.
                if (*(energies + i) > 0.0f && *(energies + i - 1) <= 0.0f && gapStart > 0)
                {
                    gapLength = i - gapStart;
                    if (gapLength <= 50)
                        nspsbSet(minLevel, energies + gapStart, gapLength);
                }
                if (*(energies + i) <= 0.0f && *(energies + i - 1) > 0.0f)
                    gapStart = i;
            }

            // Finds the last rising edge; zero means no active run remains, and the end frames are
            // then reset to the negative floor.
            segmentStart = 0;
            for (i = 1; i < numFrames; ++i)
            {
                if (*(energies + i) > 0.0f && *(energies + i - 1) <= 0.0f)
                    segmentStart = i;
            }
            if (segmentStart == 0)
            {
                *energies = negMinLevel;
                *(energies + numFrames - 1) = negMinLevel;
            }

            // Tapers burst edges, with taperPtr always pointing at energies[i-2]. A rising edge
            // writes 0.1 and 0.3 times the edge value into the two preceding frames, and a falling
            // edge writes 0.3 and 0.1 times the last active value into the next two frames. An
            // edge value of 100 gives 10 and 30.
            i = 3;
            if (3 < numFrames - 2)
            {
                taperPtr = energies + 1;
                do
                {
                    value = *(energies + i);
                    if (value > 0.0f && *taperPtr <= 0.0f)
                    {
                        *taperPtr = (float)(value * 0.10000000149011612);
                        *(energies + i - 1) = value * 0.3f;
                        ++i;
                        ++taperPtr;
                    }
                    // After a falling-edge taper, i advances by 3 here and by 1 more at the end of
                    // the loop, which steps past the frames just written.
                    if (*(energies + i) <= 0.0f)
                    {
                        value = *(energies + i - 1);
                        if (value > 0.0f)
                        {
                            *(energies + i) = value * 0.3f;
                            *(energies + i + 1) = (float)(value * 0.10000000149011612);
                            i += 3;
                            taperPtr += 3;
                        }
                    }
                    ++i;
                    ++taperPtr;
                }
                while (i < numFrames - 2);
            }

            // Inactive markers are cleared to 0 so they can never exceed the threshold in the
            // count below.
            for (i = 0; i < numFrames; ++i)
            {
                if (*(energies + i) < 0.0f)
                    *(energies + i) = 0.0f;
            }
            // A threshold of -1 or 0, left by the cases above, is replaced by the floor, so only
            // frames above the floor are counted.
            if (threshold <= 0.0f)
                threshold = minLevel;

            activeCount = 0;
            for (i = 0; i < numFrames; ++i)
            {
                if (*(energies + i) > threshold)
                    ++activeCount;
            }

            // The percentage is rounded to the nearest integer; for example, 40 active frames out
            // of 125 give 32.
            result = (byte)((uint)((double)(float)activeCount / frameCount * 100.0 + 0.5) & 255u);
            if (result > 100u)
                result = 100;
            delete((void*)energies);
            return result;
        }

        /// <summary>
        /// Returns the smaller input, comparing in double. On a tie, or when either value is NaN,
        /// Input2 is returned.
        /// </summary>
        internal static float Min(float Input1, float Input2)
        {
            if (Input1 < (double)Input2)
                return Input1;
            else
                return Input2;
        }

        /// <summary>
        /// Truncates each float toward zero through int and keeps the low 16 bits; for example, 2.9
        /// gives 2 and -2.9 gives -2.
        /// </summary>
        internal static void FloatToIntelShort(int NumSamples, short* IntelSamples, float* FloatSamples)
        {
            int i = 0;
            if (0 < NumSamples)
            {
                do
                {
                    double val = (double)*(float*)((char*)FloatSamples + 4 * i);
                    (IntelSamples + i)[0] = (short)(int)val;
                    ++i;
                }
                while (i < NumSamples);
            }
        }

        /// <summary>
        /// Swaps the two bytes of each 16-bit sample, so 0x1234 becomes 0x3412; the source and
        /// destination may be the same buffer.
        /// </summary>
        internal static void PritatroShortToShort(int NumSamples, short* SerialSamples, short* PritatroSamples)
        {
            short* dst;
            int count;
            int offset;
            short sample;

            if (0 < NumSamples)
            {
                dst = SerialSamples;
                offset = (int)((char*)PritatroSamples - (char*)SerialSamples);
                count = NumSamples;
                do
                {
                    // Because >> on a short is arithmetic, the mask with 255 is needed. Without
                    // it, a sample such as 0x80FF would spread sign bits over the high byte.
                    sample = *(short*)((char*)dst + offset);
                    *dst = (short)((short)(sample << 8) | ((sample >> 8) & 255));
                    ++dst;
                    --count;
                }
                while (count != 0);
            }
        }

        /// <summary>
        /// Widens each short to float; every 16-bit value is represented exactly.
        /// </summary>
        internal static void SerialShortToFloat(int NumSamples, float* FloatSamples, short* SerialSamples)
        {
            int i = 0;
            if (0 < NumSamples)
            {

                do
                {
                    (FloatSamples + i)[0] = (float)(SerialSamples + i)[0];
                    ++i;
                } while (i < NumSamples);
            }
        }

        /// <summary>
        /// Same conversion as FloatToIntelShort: truncation toward zero, then the low 16 bits.
        /// </summary>
        internal static void FloatToShort(int NumSamples, short* ShortSamples, float* FloatSamples)
        {
            int i = 0;
            if (0 < NumSamples)
            {

                do
                {
                    {
                        double val = (double)*(float*)((char*)FloatSamples + 4 * i);
                        (ShortSamples + i)[0] = (short)(int)val;
                    }
                    ++i;
                } while (i < NumSamples);
            }
        }

        /// <summary>
        /// Widens shorts to floats, identical to SerialShortToFloat.
        /// </summary>
        internal static void ShortToFloat(int NumSamples, float* FloatSamples, short* SerialSamples)
        {
            int i = 0;
            if (0 < NumSamples)
            {
                do

                {
                    (FloatSamples + i)[0] = (float)(SerialSamples + i)[0];
                    ++i;
                } while (i < NumSamples);
            }
        }

        /// <summary>
        /// Forwards the source, destination and count unchanged to nspsbCopy.
        /// </summary>
        internal static void CopyNSPSB(float* src, float* dst, int n)
        {
            nspsbCopy(src, dst, n);
        }

        /// <summary>
        /// Bit 0 of flags selects whether the storage is released after bbf runs; if so, the returned
        /// pointer no longer refers to live memory.
        /// </summary>
        internal static void* AudioSyncWrapperDeletingDtor(AudioSyncWrapper* a, uint flags)
        {
            // bbf runs on the object before any release, so it always sees live storage.
            bbf(a);
            if ((flags & 1) != 0)
                delete((void*)a);
            return a;
        }

        /// <summary>
        /// Runs CPCMAudioBaseDtor and then releases the object only when bit 0 of flags is set. The
        /// same pointer is returned in either case.
        /// </summary>
        internal static void* CPCMAudioBaseDeletingDtor(CPCMAudioBase* a, uint flags)
        {
            CPCMAudioBaseDtor(a);
            if ((flags & 1) != 0)
                delete((void*)a);
            return a;
        }

        /// <summary>
        /// Writes a string entry while holding the critical section embedded at byte 156 of the log
        /// object. Writers on other threads that use either overload are therefore serialized.
        /// </summary>
        internal static mlog* MlogWrite(mlog* a, std.bt* traceString)
        {
            mlog* lockSection;
            // The lock is entered and left through the same address, so the leave always matches
            // the enter.
            lockSection = (mlog*)((char*)a + 156);
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((char*)a + 156));
            bdq((std.ce*)a, traceString);
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)lockSection);
            return a;
        }

        /// <summary>
        /// Integer counterpart of the string overload. It takes the same embedded lock and passes
        /// the dereferenced value to bpj.
        /// </summary>
        internal static mlog* MlogWrite(mlog* a, int* traceInt)
        {
            mlog* lockSection;
            lockSection = (mlog*)((char*)a + 156);
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((char*)a + 156));
            bpj((std.ce*)a, *traceInt);
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)lockSection);
            return a;
        }

        /// <summary>
        /// Stores the wrapper pointer as a 32-bit value at byte 152 without taking the log lock.
        /// </summary>
        internal static void MlogSetAudioSyncWrapper(mlog* a, AudioSyncWrapper* pAudioSyncWrapper)
        {
            *(int*)((char*)a + 152) = (int)pAudioSyncWrapper;
        }

        /// <summary>
        /// The string buffer is embedded 4 bytes into the stream object, and the call is forwarded
        /// to it.
        /// </summary>
        internal static void StringStreamSetStr(std.di* a, std.bt* _Newstr)
        {
            StringBufSetStr((std.dj*)((char*)a + 4), _Newstr);
        }

        /// <summary>
        /// Calls bcs on the buffer first, then hands bdb the text pointer, the int at index 4 of
        /// the string object, and the int at index 15 of the buffer.
        /// </summary>
        internal static void StringBufSetStr(std.dj* a, std.bt* _Newstr)
        {
            char* text;

            bcs(a);
            // A value of 16 or more in that field means the characters are reached through the
            // pointer in the first word. Otherwise they are stored inline, starting at the string
            // object itself.
            if (*((int*)_Newstr + 4) >= 16u)
                text = (char*)*(int*)_Newstr;
            else
                text = (char*)_Newstr;
            bdb(a, text, *((int*)_Newstr + 4), *((int*)a + 15));
        }

        /// <summary>
        /// Clears the four 32-bit fields: narrowband buffer, wideband buffer, byte length and
        /// remaining read position.
        /// </summary>
        internal static CPCMFrameBase* CPCMFrameBaseCtor(CPCMFrameBase* a)
        {
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            *((int*)a + 3) = 0;
            return a;
        }

        /// <summary>
        /// Frees whichever buffers are attached. Releasing the wideband buffer also resets the
        /// length and read position, and clears the narrowband field again.
        /// </summary>
        internal static void CPCMFrameBaseDtor(CPCMFrameBase* a)
        {
            uint narrowData;
            uint wideData;

            narrowData = *(uint*)a;
            if (narrowData != 0)
            {
                bmz(narrowData);
                *(int*)a = 0;
            }
            // The narrowband buffer has already been handled above, so the zeroing of the
            // narrowband field inside this branch only matters if it was never set.
            wideData = *((uint*)a + 1);
            if (wideData != 0)
            {
                bmz(wideData);
                *((int*)a + 1) = 0;
                *((int*)a + 2) = 0;
                *((int*)a + 3) = 0;
                *(int*)a = 0;
            }
        }

        /// <summary>
        /// Returns the stored byte length: 320 for narrowband, 640 for wideband, or 0 when empty.
        /// </summary>
        internal static uint CPCMFrameBaseGetLength(CPCMFrameBase* a)
        {
            return *((uint*)a + 2);
        }

        /// <summary>
        /// Allocates a buffer only when the frame is empty, and returns false when a length is
        /// already set. The buffer is filled with the 16-bit value 1, and the read position is
        /// reset to 320.
        /// </summary>
        internal static bool CPCMFrameBaseAllocate(CPCMFrameBase* a, uint length)
        {
            UInt16* data;
            uint index;
            uint previous;

            if (*((int*)a + 2) == 0)
            {
                // length>>1 samples of 2 bytes each; for example, 640 bytes make 320 samples.
                data = (UInt16*)bom(2 * (length >> 1));
                index = 0;
                if (0u < length >> 1)
                {
                    do
                    {
                        (data + index)[0] = 1;
                        ++index;
                    } while (index < (length >> 1));
                }
                // Only 320 and 640 attach the buffer, to the narrowband and wideband slots
                // respectively. Any earlier buffer in that slot is released first.
                if (length == 320)
                {
                    previous = *(uint*)a;
                    if (previous != 0)
                        bmz(previous);
                    *(int*)a = (int)data;
                }
                else if (length == 640)
                {
                    previous = *((uint*)a + 1);
                    if (previous != 0)
                        bmz(previous);
                    *((int*)a + 1) = (int)data;
                }
                *((int*)a + 2) = (int)length;
                *((int*)a + 3) = 320;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the buffer for the stored length: the narrowband slot for 320, the wideband slot
        /// for 640. It returns false without touching the outputs when the frame is empty.
        /// </summary>
        internal static bool CPCMFrameBaseGetData(CPCMFrameBase* a, byte** pData, uint* length)
        {
            uint result;
            uint storedLength;

            result = *((uint*)a + 2);
            if (result != 0)
            {
                storedLength = *((uint*)a + 2);
                // For any other nonzero length, pData is left unchanged but the length is still
                // reported.
                if (storedLength == 320)
                {
                    *(UInt32*)pData = *(uint*)a;
                }
                else if (storedLength == 640)
                {
                    *(UInt32*)pData = *((uint*)a + 1);
                }
                *(uint*)length = *((uint*)a + 2);
                result = 1;
            }
            return result != 0;
        }

        /// <summary>
        /// Always yields 320 bytes of narrowband data. If only wideband data is present, it
        /// downsamples once and caches the result in the narrowband slot, so later calls reuse it.
        /// </summary>
        internal static bool CPCMFrameBaseGetNarrowbandData(CPCMFrameBase* a, DownSamplingState* pDownSamplingState, byte** pData, uint* length)
        {
            UInt16* downsampled;
            uint frameLength;

            frameLength = *((uint*)a + 2);
            if (frameLength != 0)
            {
                // This lazy step relies on the wideband buffer being attached whenever the
                // narrowband one is missing and the length is nonzero.
                if (*(int*)a == 0)
                {
                    downsampled = (UInt16*)bom(320u);
                    DownSampleWBFrame(pDownSamplingState, *((int*)a + 1), (short*)downsampled);
                    *(int*)a = (int)downsampled;
                }
                *(UInt32*)pData = *(uint*)a;
                *(uint*)length = 320;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies another frame's data through bfu, using the source's narrowband buffer for length
        /// 320 and its wideband buffer for 640. Other lengths pass null. Self-assignment is
        /// skipped.
        /// </summary>
        internal static CPCMFrameBase* CPCMFrameBaseAssign(CPCMFrameBase* a, CPCMFrameBase* audio)
        {
            uint frameLength;
            byte* source;

            if (a != audio)
            {
                frameLength = *(uint*)((char*)audio + 8);
                if (frameLength != 0)
                {
                    // An empty source (length 0) skips bfu, but the read position is still copied
                    // below.
                    if ((int)frameLength != 320)
                    {
                        if ((int)frameLength == 640)
                            source = (byte*)(*((int*)audio + 1));
                        else
                            source = null;
                        bfu(a, source, frameLength);
                    }
                    else
                    {
                        bfu(a, (byte*)(*((int*)audio)), frameLength);
                    }
                }
                *((int*)a + 3) = *((int*)audio + 3);
            }
            return a;
        }

        /// <summary>
        /// Hands out the next 80-byte narrowband sub-frame, together with the wideband pointer at
        /// the same time position, creating the narrowband buffer on first use. The read position
        /// starts at 320.
        /// </summary>
        internal static bool CPCMFrameBaseGetSubFrame(CPCMFrameBase* a, DownSamplingState* pDownSamplingState, short** pData, uint* bytesleft, short** pWBData)
        {
            uint narrowData;
            UInt16* downsampled;
            uint remaining;
            int wideData;
            uint bytesRemaining;

            narrowData = *(uint*)a;
            if (narrowData == 0)
            {
                downsampled = (UInt16*)bom(320u);
                DownSampleWBFrame(pDownSamplingState, *((int*)a + 1), (short*)downsampled);
                *(int*)a = (int)downsampled;
            }
            remaining = *((uint*)a + 3);
            // Fewer than 80 bytes left means the frame is used up. Otherwise the narrowband
            // pointer is buffer + (320 - remaining), giving successive offsets of 0, 80, 160 and
            // 240.
            if (remaining < 80)
                return false;
            *(int*)pData = *(int*)a - (int)remaining + 320;
            // Wideband data has twice as many bytes per time step, so its offset is doubled: 0,
            // 160, 320 and 480. A missing wideband buffer yields null.
            wideData = *((int*)a + 1);
            if (wideData != 0)
            {
                *(int*)pWBData = 2 * (320 - *((int*)a + 3)) + wideData;
            }
            else
            {
                *(int*)pWBData = 0;
            }
            *((int*)a + 3) = *((int*)a + 3) + -80;
            // The position has already been reduced by 80, so bytesleft reports 240, 160, 80 and
            // then 0; a fifth call returns false.
            bytesRemaining = *((uint*)a + 3);
            *(uint*)bytesleft = bytesRemaining;
            return true;
        }

        /// <summary>
        /// Only the base fields own memory, so destruction is delegated to the base destructor.
        /// </summary>
        internal static void CPCMFrameDtor(CPCMFrame* a)
        {
            CPCMFrameBaseDtor((CPCMFrameBase*)a);
        }

        /// <summary>
        /// Assigns the base part, then copies the 32-bit field at byte 16 and the 16-bit field at
        /// byte 20 that follow it.
        /// </summary>
        internal static CPCMFrame* CPCMFrameAssign(CPCMFrame* a, CPCMFrame* audio)
        {
            if (a != audio)
            {
                CPCMFrameBaseAssign((CPCMFrameBase*)a, (CPCMFrameBase*)audio);
                *((int*)a + 4) = *((int*)audio + 4);
                *((short*)a + 10) = *((short*)audio + 10);
            }
            return a;
        }

        /// <summary>
        /// Clears the 32-bit fields at byte offsets 0, 12, 16, 20 and 24, the 16-bit field at byte
        /// 4, and the single bytes at offsets 6 to 9.
        /// </summary>
        internal static CPCMAudioBase* CPCMAudioBaseCtor(CPCMAudioBase* a)
        {
            *((int*)a + 3) = 0;
            *((int*)a + 5) = 0;
            *((int*)a + 4) = 0;
            *((int*)a + 6) = 0;
            *((sbyte*)a + 9) = 0;
            *(int*)a = 0;
            *((short*)a + 2) = 0;
            *((sbyte*)a + 6) = 0;
            *((sbyte*)a + 7) = 0;
            *((sbyte*)a + 8) = 0;
            return a;
        }

        /// <summary>
        /// Releases the buffers held in the 32-bit fields at bytes 12 and 16 and zeroes them, so a
        /// second call passes zero to bmz.
        /// </summary>
        internal static void CPCMAudioBaseDtor(CPCMAudioBase* a)
        {
            bmz(*((uint*)a + 3));
            *((int*)a + 3) = 0;
            bmz(*((uint*)a + 4));
            *((int*)a + 4) = 0;
        }
    }
}
