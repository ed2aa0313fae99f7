/*
 * Three MOS scale choices backed by uint, numbered 0, 1 and 2 in declaration order.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public enum VoiceStreamMosScale : uint
{
  VqmonVoiceMOSScaleACR,
  VqmonVoiceMOSScaleG107,
  VqmonVoiceMOSScaleJapanTTC,
}
