// Stand-in for PesqWrap, the mixed C++ wrapper around the native PESQ (ITU-T P.862) library, which is
// not on this machine. It gives only what DspFreeManager calls: a wrapper per sample rate that reads its
// reference file, and an evaluation of a degraded file. No PESQ algorithm runs here: the evaluation checks
// its input and hands back an empty REF_ERROR_INFO.
using System;
using System.IO;

public class PesqWrap
{
    private readonly int sampleRate;
    private byte[] reference;

    public PesqWrap(int sampleRate)
    {
        this.sampleRate = sampleRate;
    }

    public void PreProcessReference(string path)
    {
        this.reference = File.ReadAllBytes(path);
    }

    public REF_ERROR_INFO CalculatePesq(string degraded)
    {
        if (this.reference == null)
        {
            throw new InvalidOperationException("No reference has been preprocessed.");
        }
        if (!File.Exists(degraded))
        {
            throw new FileNotFoundException("The degraded file was not found.", degraded);
        }
        return new REF_ERROR_INFO();
    }
}

// Result of a PESQ evaluation (the native ERROR_INFO); DspFreeManager reads none of its fields.
public class REF_ERROR_INFO
{
}
