/*
 * Wraps a single one-octet signal strength value and decodes it by passing the frame, cursor and
 * context to IeTupSignalStrengthValue8Bit.
 */
using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Class containing decoding methods for the IeTupMeasurementReportGen2_Idle message
	/// </summary>
	[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeTupMeasurementReportGen2_Idle
	{
#region Members
		private IeTupSignalStrengthValue8Bit m_signalStrength;

#endregion
#region Properties
		/// <summary>
		/// signalStrength, Octets: 1
		/// </summary>
		public IeTupSignalStrengthValue8Bit signalStrength
		{
			get
			{
				return m_signalStrength;
			}
			internal set
			{
				 m_signalStrength = value; 
			}
		}
#endregion
		/// <summary>
		/// Decoding IeTupMeasurementReportGen2_Idle
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The value is decoded into a local first, so signalStrength is replaced only after
			// the nested Decode returns. If that call throws, the property keeps its previous
			// value, which is null on a fresh instance.
			IeTupSignalStrengthValue8Bit signalStrengthTmp = new IeTupSignalStrengthValue8Bit();
			signalStrengthTmp.Decode(frame, cursor, context);
			signalStrength = signalStrengthTmp;
		}
	}
}
