// Stand-in for PesqWrap of the MOS calculators, the mixed C++ wrapper around the native PESQ (ITU-T P.862)
// library, which is not on this machine (this version returns 334's PesqErrorInfo; stubs/PesqWrap is the
// older one that DspFreeManager calls). It gives only what 223's PesqManager calls. No PESQ algorithm runs:
// CalculatePesq reads both wave files, refuses a degraded file of another sample rate (cond_nr -1), and
// otherwise returns cond_nr 0, no utterances, no silence, Crude_DelayEst = the start of sound in the degraded
// file minus that in the reference (in samples, first sample with amplitude 80 or more), and NaN for every MOS.
using System;
using System.IO;

namespace NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq
{
    public class PesqWrap : IDisposable
    {
        private readonly int sampleRate;
        private float[] reference;

        public PesqWrap(int sampleRate)
        {
            this.sampleRate = sampleRate;
        }

        public void PreProcessReference(string path)
        {
            WaveReader reader = Read(path);
            this.reference = Array.ConvertAll(reader.Data[0], Convert.ToSingle);
        }

        public PesqErrorInfo CalculatePesq(string degraded)
        {
            if (this.reference == null)
            {
                throw new InvalidOperationException("No reference has been preprocessed.");
            }

            WaveReader reader = Read(degraded);
            var info = new PesqErrorInfo();
            info.pesq_mos = float.NaN;
            info.fPesq_MOS_LQO = float.NaN;
            info.fFrequentAQM1_MOS_LQO = float.NaN;
            info.fFrequentAQM2_MOS_LQO = float.NaN;
            if (reader.SampleRate != this.sampleRate)
            {
                info.cond_nr = -1;
                return info;
            }

            float[] samples = Array.ConvertAll(reader.Data[0], Convert.ToSingle);
            info.Crude_DelayEst = SoundUtility.GetStartSample(samples) - SoundUtility.GetStartSample(this.reference);
            info.Nsurf_samples = samples.Length;
            return info;
        }

        public void Dispose()
        {
            this.reference = null;
        }

        private static WaveReader Read(string path)
        {
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return new WaveReader(stream);
            }
        }
    }
}
