using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
	///Comments for IeQualcommSearcherAndFinger_PathInfo:
	///This ASN.1 type is used by the IeQualcomm_HighSpeedDataReverseLinkStatistics_SearcherAndRAKEFinger_PathInfo structure.
	///</summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommSearcherAndFinger_PathInfo
	{
		private System.Int16 m_pathPosition_ChipsDiv2;
		private IeQualcommPathEnergy m_pathEnergy;


		/// <summary>
		/// asn.1 type: QCT_93_Integer
		/// </summary>
		public System.Int16 PathPosition_ChipsDiv2
		{
			get
			{
				return m_pathPosition_ChipsDiv2;
			}
			internal set
			{
				m_pathPosition_ChipsDiv2 = value;
			}
		}


		public IeQualcommPathEnergy PathEnergy
		{
			get
			{
				return m_pathEnergy;
			}
			internal set
			{
				m_pathEnergy = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PreGain, byte Integration, byte NonCoherent)
		{
			PathPosition_ChipsDiv2 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

			IeQualcommPathEnergy oPathEnergy = new IeQualcommPathEnergy();
			oPathEnergy.Decode(frame, cursor, context, PreGain, Integration, NonCoherent);
			PathEnergy = oPathEnergy;
		}


		public IeQualcommSearcherAndFinger_PathInfo()
		{
		}
	}
}
