namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents Blocktype Enumeration.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum IBlockTypeValue
	{
		/// <summary>
		/// Returns the decoded MIB.
		/// </summary>
		Mib                         = 0x00,

		/// <summary>
		/// Provides the latest decoded SIBs of the handset. (optional)
		/// </summary>
		SystemInformation           = 0x01,

		/// <summary>
		/// Provides the latest decoded SIB1 of the handset. (optional)
		/// </summary>
		Sib1                        = 0x02,

		/// <summary>
		/// Provides the latest decoded SIB2 of the handset. (optional)
		/// </summary>
		Sib2                        = 0x03,

		/// <summary>
		/// Provides the latest decoded SIB3 of the handset. (optional)
		/// </summary>
		Sib3                        = 0x04,

		/// <summary>
		/// Provides the latest decoded SIB4 of the handset. (optional)
		/// </summary>
		Sib4                        = 0x05,

		/// <summary>
		/// Provides the latest decoded SIB5 of the handset. (optional)
		/// </summary>
		Sib5                        = 0x06,

		/// <summary>
		/// Provides the latest decoded SIB6 of the handset. (optional)
		/// </summary>
		Sib6                        = 0x07,

		/// <summary>
		/// Provides the latest decoded SIB7 of the handset. (optional)
		/// </summary>
		Sib7                        = 0x08,

		/// <summary>
		/// Provides the latest decoded SIB8 of the handset. (optional)
		/// </summary>
		Sib8                        = 0x09,

		/// <summary>
		/// Provides the latest decoded SIB9 of the handset. (optional)
		/// </summary>
		Sib9                        = 0x0A,

		/// <summary>
		/// Provides the latest decoded SIB10 of the handset. (optional)
		/// </summary>
		Sib10                       = 0x0B,

		/// <summary>
		/// Provides the latest decoded SIB11 of the handset. (optional)
		/// </summary>
		Sib11                       = 0x0C,

		/// <summary>
		/// Provides the latest decoded SIB12 of the handset. (optional)
		/// </summary>
		Sib12                       = 0x0D,

		/// <summary>
		/// Provides the latest decoded SIB13 of the handset. (optional)
		/// </summary>
		Sib13                       = 0x0E,

		// The names the PCTEL transformation (168) gives the blocks it makes EPS system information from. Guesses, by
		// their initials and the type each is made into: the MIB, the system information and SIB1.
		MAYDAY                      = Mib,
		MSTX                        = SystemInformation,
		BTX                         = Sib1,
	}
}
