/*
 * Holds five signed short levels in dB or dBm, each directly followed by the StreamMetricsSources
 * value recorded for that figure.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct StreamVoiceMetricsAnalog
{
  public short nNoiseLevel_dBm;
  public StreamMetricsSources eNoiseLevelSource;
  public short nSignalLevel_dBm;
  public StreamMetricsSources eSignalLevelSource;
  public short nLocalRERL_dB;
  public StreamMetricsSources eLocalRERLSource;
  public short nRemoteRERL_dB;
  public StreamMetricsSources eRemoteRERLSource;
  public short nRemoteSignalLevel_dBm;
  public StreamMetricsSources eRemoteSignalLevelSource;
}
