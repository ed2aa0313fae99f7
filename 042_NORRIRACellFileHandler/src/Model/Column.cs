/*
 * Lists the column identifiers a cell file can carry, with Unknown as the zero and default value.
 */
#region

using NORRIRA.CellFileHandler.Model;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.CellFileHandler.Model
{
	#region using

	#endregion using

	/// <summary>
	/// Defines the Column
	/// </summary>
	internal enum Column
	{
		Unknown = 0,

		/// <summary>
		/// Values count up from 1 in declaration order, so inserting a member shifts every later
		/// value.
		/// </summary>
		CI_N_X,
		C_ID_N_X,
		RNC_ID_N_X,
		LAC_N_X,
		CELL,
		NETWORK_CELLID,
		UARFCN,
		SC,
		LAT,
		LON,
		GALSAREN,
		MNC,
		LAC,
		CI,
		C_ID,
		RNC_ID,
		RA,
		URA,
		TIME_OFFSET,
		CPICH_POWER,
		MAX_TX_POWER,
		ANT_DIRECTION,
		ANT_BEAM_WIDTH,
		ANT_TYPE,
		ANT_HEIGHT,
		ANT_TILT,
		CELL_TYPE,
		NODE_B,
		NODE_B_STATUS,
		ARFCN,
		BSIC,
		TCH_ARFCN_X,
	}
}
