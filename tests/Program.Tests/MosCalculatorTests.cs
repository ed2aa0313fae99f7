using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using NORRIRA.MosCalculator;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;
using NORRIRA.MosCalculator.Pesq;
using Xunit;

namespace Program.Tests
{
    public class MosCalculatorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        // xunit may run the tests from shadow copies, beside which Mono looks for the POLQA library's stand-in; it is
        // loaded from the build folder first, and Mono's look-up by name then finds it.
        static MosCalculatorTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libpolqadll.so"), 2 /* RTLD_NOW */);
        }

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        public MosCalculatorTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            MosCalculatorPool.Instance.Clear();
            Directory.Delete(dir, true);
        }

        // 16-bit mono PCM: silence, a 440 Hz tone, silence (lengths in ms).
        private string Wave(string name, int sampleRate, int silenceBefore, int tone, int silenceAfter)
        {
            int before = silenceBefore * sampleRate / 1000, count = (silenceBefore + tone + silenceAfter) * sampleRate / 1000;
            string path = Path.Combine(dir, name);
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write("RIFF".ToCharArray()); writer.Write(36 + count * 2); writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16); writer.Write((short)1); writer.Write((short)1); writer.Write(sampleRate);
                writer.Write(sampleRate * 2); writer.Write((short)2); writer.Write((short)16);
                writer.Write("data".ToCharArray()); writer.Write(count * 2);
                for (int i = 0; i < count; i++)
                {
                    bool sound = i >= before && i < before + tone * sampleRate / 1000;
                    writer.Write(sound ? (short)(8000 * Math.Sin(2 * Math.PI * 440 * i / sampleRate)) : (short)0);
                }
            }
            return path;
        }

        private static CalculationCompletedEventArgs Calculate(IMosCalculator calculator, string degraded, int preguard)
        {
            CalculationCompletedEventArgs result = null;
            var done = new ManualResetEvent(false);
            calculator.CalculationCompleted += (s, e) => { result = e; done.Set(); };
            Assert.True(calculator.StartAsync(degraded, preguard));
            Assert.True(done.WaitOne(60000));
            return result;
        }

        [Fact]
        public void PoolGivesAPesqCalculatorThatRunsAReferenceAndADegradedFileThroughTheAlgorithm()
        {
            string reference = Wave("ref.wav", 8000, 200, 1000, 200);
            string degraded = Wave("deg.wav", 8000, 700, 1000, 500);

            IMosCalculator calculator = MosCalculatorPool.Instance.GetCalculator(reference, MosAlgorithm.PESQ, false);
            Assert.IsType<PesqMosCalculator>(calculator);
            Assert.Equal(MosCalculatorError.None, calculator.LastError);

            var result = (PesqCompletedEventArgs)Calculate(calculator, degraded, 500);
            Assert.Equal(degraded, result.Filename);
            // The sound starts 500 ms later in the degraded file: that is the preguard, so no delay.
            Assert.Equal(0, result.Delay);
            Assert.InRange(result.Volume, -20, -10);
            // The PESQ stand-in computes no MOS (NaN), which the calculator reports as an invalid value.
            Assert.Equal(CalculationError.InvalidMosValue, result.CalculationError);

            // A released calculator is handed out again for the same reference.
            MosCalculatorPool.Instance.ReleaseCalculator(calculator);
            Assert.Same(calculator, MosCalculatorPool.Instance.GetCalculator(reference, MosAlgorithm.PESQ, false));
        }

        [Fact]
        public void PolqaCalculationStopsAtTheLicenceOfThePolqaLibrary()
        {
            string reference = Wave("ref.wav", 8000, 200, 1000, 200);
            IMosCalculator calculator = MosCalculatorPool.Instance.GetCalculator(reference, MosAlgorithm.POLQA, false);

            var result = (PolqaCompletedEventArgs)Calculate(calculator, Wave("deg.wav", 8000, 700, 1000, 500), 500);
            Assert.Equal(CalculationError.PolqaCalculationError, result.CalculationError);
            Assert.Equal(0f, result.ResultStruct.mfMOSLQO);
        }

        [Theory]
        [InlineData("short", CalculationError.DegradedAudioTooShort)]
        [InlineData("silent", CalculationError.SilentRecording)]
        [InlineData("16 kHz", CalculationError.ReferenceAndDegradedRecordingHasDifferentSampleRate)]
        [InlineData("not a wave", CalculationError.DegradedFileLoadError)]
        public void PesqRefusesDegradedFilesItCannotCompare(string kind, CalculationError expected)
        {
            var calculator = new PesqMosCalculator();
            Assert.True(calculator.Initialize(Wave("ref.wav", 8000, 200, 1000, 200)));

            string degraded;
            switch (kind)
            {
                case "short": degraded = Wave("deg.wav", 8000, 200, 1000, 200); break;
                case "silent": degraded = Wave("deg.wav", 8000, 2200, 0, 0); break;
                case "16 kHz": degraded = Wave("deg.wav", 16000, 700, 1000, 500); break;
                default: degraded = Path.Combine(dir, "deg.wav"); File.WriteAllText(degraded, "RIFF text"); break;
            }

            Assert.Equal(expected, ((PesqCompletedEventArgs)Calculate(calculator, degraded, 500)).CalculationError);
        }

        [Fact]
        public void InitializeRefusesAMissingOrUnreadableReferenceAndStartNeedsOne()
        {
            var calculator = new PesqMosCalculator();
            Assert.False(calculator.Initialize(Path.Combine(dir, "missing.wav")));
            Assert.Equal(MosCalculatorError.WavfileError, calculator.LastError);
            Assert.False(calculator.StartAsync(Wave("deg.wav", 8000, 700, 1000, 500), 500));
            Assert.Equal(MosCalculatorError.InitializeError, calculator.LastError);

            string text = Path.Combine(dir, "ref.wav");
            File.WriteAllText(text, "not a wave file");
            Assert.False(calculator.Initialize(text));
            Assert.Equal(MosCalculatorError.PesqReferenceLoadError, calculator.LastError);
        }
    }
}
