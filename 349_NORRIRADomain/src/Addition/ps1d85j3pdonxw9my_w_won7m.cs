/*
 * Holds constant arrays for the block cipher in BlockDecipher, all filled once by a static
 * constructor. BlockDecipher reads only the first element of DeltaMaskA and DeltaMaskB, combining
 * them into its round constant. CipherLimits holds one all-ones 32-bit mask.
 */
namespace NORRIRA.Domain.Addition
{
	internal class CipherTables
	{
		internal static int[] Header;

		internal static uint[] WideKeyA;

		internal static uint[] BlockKey;

		internal static uint[] DeltaMaskA;

		internal static uint[] DeltaMaskB;

		internal static uint[] WideKeyB;

		internal static uint[] TableA;

		internal static uint[] TableB;

		internal static uint[] RangeA;

		internal static uint[] RangeB;

		internal static uint[] RangeC;

		internal static uint[] RangeD;

		internal static uint[] RangeE;

		internal static uint[] RangeF;

		/// <summary>
		/// The runtime runs this once, before any CipherTables member is first used, so no field is
		/// null when BlockDecipher reads it.
		/// </summary>
		static CipherTables()
		{
			Header = new int[] { 5 };
			// WideKeyA and WideKeyB each hold eight words and BlockKey holds four, all set to zero
			// here.
			WideKeyA = new uint[] { 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u };
			BlockKey = new uint[] { 0u, 0u, 0u, 0u };
			// BlockDecipher XORs element 0 here with element 0 of DeltaMaskB to get its round
			// constant, so changing either value changes every round.
			DeltaMaskA = new uint[] { 2921557695u };
			DeltaMaskB = new uint[] { 806622982u };
			WideKeyB = new uint[] { 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u };
			// TableA and TableB each hold 58 words.
			TableA = new uint[]
			{
				559889016u, 4216607549u, 2640369214u, 1277011206u, 2250353210u, 2934511956u, 333461889u, 114694807u,
				2419479808u, 2430181656u, 3216653344u, 719324192u, 3081405190u, 1748377208u, 2865312512u, 2304611695u,
				3378326330u, 119077740u, 1829275381u, 733846366u, 1765416081u, 3581135739u, 713937369u, 2514485611u,
				1314078310u, 477767145u, 4052615556u, 3112772145u, 1111019751u, 2834132205u, 2609918869u, 165932639u,
				4164221340u, 1268466085u, 262080577u, 3497563123u, 2636447143u, 866689034u, 2112871826u, 297756354u,
				378947649u, 2300012895u, 1928401693u, 1278715571u, 2675846718u, 2246193535u, 1702805549u, 217859932u,
				2594309659u, 2560843662u, 14760801u, 246263350u, 89988972u, 123651967u, 2679232135u, 1963393425u,
				2396112975u, 3710620691u
			};
			TableB = new uint[]
			{
				1740315902u, 2763651440u, 426184334u, 3147854501u, 971138751u, 3974476161u, 1956095315u, 62997277u,
				4219527278u, 3384593261u, 1511382989u, 484827084u, 3887406704u, 1120626709u, 2416722546u, 1135855120u,
				2229350405u, 2365174472u, 2956966104u, 579270215u, 795629747u, 4028513797u, 1040559831u, 79979099u,
				2533698431u, 33953697u, 2459135522u, 2881554635u, 2147695979u, 2533857024u, 840116451u, 1711513367u,
				1349119709u, 3236207556u, 1987151030u, 1173621736u, 4263491443u, 1900077892u, 2958587563u, 522824730u,
				3351016801u, 2100020372u, 3050592784u, 3758682439u, 2759057653u, 1602182029u, 97772930u, 1810383505u,
				2219424318u, 3513891471u, 1726506813u, 582838879u, 4258254485u, 1429701703u, 3977640239u, 1078571254u,
				2826764692u, 770394229u
			};
			// Each Range array holds six words, the last three being uint.MaxValue; RangeA and
			// RangeD start at 0, and their third word is one above that of the two arrays after
			// them, such as 298645 against 298644.
			RangeA = new uint[] { 0u, 1u, 298645u, uint.MaxValue, uint.MaxValue, uint.MaxValue };
			RangeB = new uint[] { 43u, 1u, 298644u, uint.MaxValue, uint.MaxValue, uint.MaxValue };
			RangeC = new uint[] { 43u, 1u, 298644u, uint.MaxValue, uint.MaxValue, uint.MaxValue };
			RangeD = new uint[] { 0u, 1u, 642197u, uint.MaxValue, uint.MaxValue, uint.MaxValue };
			RangeE = new uint[] { 43u, 1u, 642196u, uint.MaxValue, uint.MaxValue, uint.MaxValue };
			RangeF = new uint[] { 43u, 1u, 642196u, uint.MaxValue, uint.MaxValue, uint.MaxValue };
		}
	}

	internal class CipherLimits
	{
		/// <summary>
		/// All 32 bits set, the same value as uint.MaxValue.
		/// </summary>
		internal const uint FullMask = 0xffffffff;
	}
}
