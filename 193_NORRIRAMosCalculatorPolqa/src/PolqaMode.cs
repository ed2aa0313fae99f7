/*
 * Modes passed to PolqaLibInit. PolqaRLevelAll (1792) combines the three R-level bits: 256 + 512 +
 * 1024.
 */
namespace NORRIRA.MosCalculator.Polqa;

public enum PolqaMode : ulong
{
	None = 0uL,
	PolqaLcStandardIrs = 2uL,
	PolqaLcSwideH = 3uL,
	PolqaRLevel1 = 256uL,
	PolqaRLevel2 = 512uL,
	PolqaRLevel3 = 1024uL,
	PolqaRLevelAll = 1792uL,
	PolqaLevelAlign = 4096uL
}
