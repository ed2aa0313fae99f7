using System.Collections.Generic;


namespace NORRIRA.Equipment.PesqWrapper
{
    /// <summary> This will act as the .NET - C++ bridge for the PESQ library
    /// It implement the IPesqWrapper (to be accesed by UnifiedTestApp), and will also call other wrapper classes to
    /// access the c++ code
    /// </summary>
    public interface IPesqWrapper
    {
        List<string> GetDevices();
        IDspWrapper GetDspWrapper(string dspId, string path, string c67PESQExecutable, int pcmType, DspPesqSettings dspPesqSettings);
    }
}
