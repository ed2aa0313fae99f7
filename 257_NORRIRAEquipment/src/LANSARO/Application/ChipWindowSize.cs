using NORRIRA.Common.LANSARO.Enums;

using NORRIRA.Equipment.PCTEL.Application.Enums;

using NORRIRA.Services.Scan.Enums;

using System.Collections.Specialized;

namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// Parsing class for chip window values.
	/// </summary>
	internal static class ChipWindowSize
	{
		#region Parse

		/// <summary>
		/// Extracts the pilot window length (in bits) from the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">The value ultimately used to extract the pilot window length.</param>
		/// <returns></returns>
		internal static byte GetPilotWindowLength(short value)
		{
			BitVector32 bv = new BitVector32(value);

			return (byte)bv[PilotWindowLengthSec];
		}

		/// <summary>
		/// Sets the pilot window length to the specified <paramref name="length"/>
		/// in the specified <paramref name="value"/> and returns the result.
		/// </summary>
		/// <param name="length">The 7 bit pilot window length value.</param>
		/// <param name="value">The short value holding the pilot window length.</param>
		/// <returns></returns>
		internal static short SetPilotWindowLength(byte length, short value)
		{
			BitVector32 bv = new BitVector32(value);

			bv[PilotWindowLengthSec] = length;

			return (short)bv.Data;
		}

		/// <summary>
		/// Gets the pilot window mode from the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">The short value to extract the pilot window mode from.</param>
		/// <returns></returns>
		internal static PilotWindowMode GetPilotWindowMode(short value)
		{
			BitVector32 bv = new BitVector32(value);

			return (PilotWindowMode)bv[PilotWindowModeSec];
		}

		/// <summary>
		/// Sets the pilot window mode to the specified <paramref name="mode"/>
		/// in the specified <paramref name="value"/> and returns the result.
		/// </summary>
		/// <param name="mode">The 2 bit pilot window mode value.</param>
		/// <param name="value">The short value holding the pilot window mode.</param>
		/// <returns></returns>
		internal static short SetPilotWindowMode(PilotWindowMode mode, short value)
		{
			BitVector32 bv = new BitVector32(value);

			bv[PilotWindowModeSec] = (short)mode;

			return (short)bv.Data;
		}

		/// <summary>
		/// Gets the window search from the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">The short value to extract the window search from.</param>
		/// <returns></returns>
		internal static WindowSearch GetWindowSearch(short value)
		{
			BitVector32 bv = new BitVector32(value);

			return (WindowSearch)bv[WindowSearchSec];
		}

		/// <summary>
		/// Sets the window search to the specified <paramref name="search"/>
		/// in the specified <paramref name="value"/> and returns the result.
		/// </summary>
		/// <param name="search">The 2 bit window search value.</param>
		/// <param name="value">The short value holding the window search.</param>
		/// <returns></returns>
		internal static short SetWindowSearch(WindowSearch search, short value)
		{
			BitVector32 bv = new BitVector32(value);

			bv[WindowSearchSec] = (short)search;

			return (short)bv.Data;
		}

		/// <summary>
		/// Gets the <see cref="HalfChipResolution"/> from the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">The short value to extract the half chip resolution from.</param>
		/// <returns></returns>
		internal static HalfChipResolution GetHalfChipResolution(short value)
		{
			BitVector32 bv = new BitVector32(value);

			return (HalfChipResolution)bv[HalfChipResolutionSec];
		}

		/// <summary>
		/// Sets the <see cref="HalfChipResolution"/> to the specified <paramref name="resulution"/>
		/// in the specified <paramref name="value"/> and returns the result.
		/// </summary>
		/// <param name="resulution">The 1 bit half chip resolution value.</param>
		/// <param name="value">The short value holding the half chip resolution.</param>
		/// <returns></returns>
		internal static short SetHalfChipResolution(HalfChipResolution resulution, short value)
		{
			BitVector32 bv = new BitVector32(value);

			bv[HalfChipResolutionSec] = (short)resulution;

			return (short)bv.Data;
		}

		#endregion

		#region Bit Masks
		
		/// <summary>
		/// PilotWindowLength bit identifier.
		/// </summary>
		private static BitVector32.Section PilotWindowLengthSec;
		/// <summary>
		/// FirstReserved bit identifier.
		/// </summary>
		private static BitVector32.Section FirstReservedSec;
		/// <summary>
		/// PilotWindowMode bit identifier.
		/// </summary>
		private static BitVector32.Section PilotWindowModeSec;
		/// <summary>
		/// WindowSearch bit identifier.
		/// </summary>
		private static BitVector32.Section WindowSearchSec;
		/// <summary>
		/// SecondReserved bit identifier.
		/// </summary>
		private static BitVector32.Section SecondReservedSec;
		/// <summary>
		/// HalfChipResulution bit identifier.
		/// </summary>
		private static BitVector32.Section HalfChipResolutionSec;

		/// <summary>
		/// Static Constructor. Initializes the bit masks for the values in this class. This
		/// method is automatically called by the runtime.
		/// </summary>
		static ChipWindowSize()
		{
			PilotWindowLengthSec = BitVector32.CreateSection(127);

			FirstReservedSec = BitVector32.CreateSection(1, PilotWindowLengthSec);

			PilotWindowModeSec = BitVector32.CreateSection(3, FirstReservedSec);

			WindowSearchSec = BitVector32.CreateSection(3, PilotWindowModeSec);

            SecondReservedSec = BitVector32.CreateSection(7, WindowSearchSec);

			HalfChipResolutionSec = BitVector32.CreateSection(1, SecondReservedSec);
		}

		#endregion
	}
}
