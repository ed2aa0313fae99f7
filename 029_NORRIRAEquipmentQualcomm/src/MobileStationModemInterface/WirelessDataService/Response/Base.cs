/*
 * Base for wireless data service responses; it parses a raw message buffer and exposes the result
 * TLV 0x02, read as two shorts, with the first becoming Result and the second ErrorCode.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response
{
	[Serializable]
	[SuppressMessage("Microsoft.Maintainability", "CA1501", Justification="This is the hierarchy")]
	internal abstract class Base : Message
	{
		private const byte ResultCodeType = 0x02;
		private const byte ResultCodeLength = 0x04;

		internal Result Result
		{
			get
			{
				short lowShort;
				short highShort;
				TryGetFromType( ResultCodeType, out lowShort, out highShort );

				return (Result)lowShort;
			}
		}

		/// <summary>
		/// Reads the same TLV as Result but keeps the second short.
		/// </summary>
		internal ErrorCode ErrorCode
		{
			get
			{
				short hShort = default(short);
				short lShort;
				TryGetFromType( ResultCodeType, out hShort, out lShort );

				return (ErrorCode)lShort;
			}
		}

		protected Base( byte[] value, int size ) : base( value, size )
		{
		}
	}
}
