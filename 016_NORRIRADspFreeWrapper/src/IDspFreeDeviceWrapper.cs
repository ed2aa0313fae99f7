/*
 * Lists the device operations DspFreeDeviceWrapper implements; Dispose and ExternalProcess are not
 * part of it, so code holding only this interface cannot reach them.
 */
namespace NORRIRA.DspFreeWrapper
{
    public interface IDspFreeDeviceWrapper
    {
        int Init(int channel);
        int InitAll(int channel);
        int StartPlayRecord(int playIndex, int playChannel, int recordChannel);
        int StopPlayRecord(int playChannel, int recordChannel);
        int SetRecordFileName(int recordChannel, string recordFileName);
        void LoadSample(string sampleFileName, int sampleRate);
        int ReadRecordFile(int recordChannel);
    }
}
