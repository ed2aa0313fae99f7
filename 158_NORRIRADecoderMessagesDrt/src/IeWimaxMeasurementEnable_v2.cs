using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeWimaxMeasurementEnable_v2
	{
		private byte m_enablePreambleIndexPower;

		private byte m_enablePreambleIndexCinr;

		private byte m_enablePreambleIndexCfo;

		private byte m_enableDelaySpread;

		private byte m_enableAbsoluteDelay;

		private byte m_enableDlMapPilotCinr;

		private byte m_enableDlMapPilotPower;

		private byte m_enableDlMapDataPower;

		public byte EnablePreambleIndexPower
		{
			get
			{
				return m_enablePreambleIndexPower;
			}
			internal set
			{
				m_enablePreambleIndexPower = value;
			}
		}

		public byte EnablePreambleIndexCinr
		{
			get
			{
				return m_enablePreambleIndexCinr;
			}
			internal set
			{
				m_enablePreambleIndexCinr = value;
			}
		}

		public byte EnablePreambleIndexCfo
		{
			get
			{
				return m_enablePreambleIndexCfo;
			}
			internal set
			{
				m_enablePreambleIndexCfo = value;
			}
		}

		public byte EnableDelaySpread
		{
			get
			{
				return m_enableDelaySpread;
			}
			internal set
			{
				m_enableDelaySpread = value;
			}
		}

		public byte EnableAbsoluteDelay
		{
			get
			{
				return m_enableAbsoluteDelay;
			}
			internal set
			{
				m_enableAbsoluteDelay = value;
			}
		}

		public byte EnableDlMapPilotCinr
		{
			get
			{
				return m_enableDlMapPilotCinr;
			}
			internal set
			{
				m_enableDlMapPilotCinr = value;
			}
		}

		public byte EnableDlMapPilotPower
		{
			get
			{
				return m_enableDlMapPilotPower;
			}
			internal set
			{
				m_enableDlMapPilotPower = value;
			}
		}

		public byte EnableDlMapDataPower
		{
			get
			{
				return m_enableDlMapDataPower;
			}
			internal set
			{
				m_enableDlMapDataPower = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			EnablePreambleIndexPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EnablePreambleIndexCinr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EnablePreambleIndexCfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EnableDelaySpread = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EnableAbsoluteDelay = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EnableDlMapPilotCinr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EnableDlMapPilotPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EnableDlMapDataPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeWimaxMeasurementEnable_v2()
		{
		}
	}
}
