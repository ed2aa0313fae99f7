/*
 * An enum backed by uint, with Narrowband as 0 and Wideband as 1 in declaration order.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public enum VoiceStreamMosReference : uint
{
  VqmonVoiceMOSReferenceNarrowband,
  VqmonVoiceMOSReferenceWideband,
}
