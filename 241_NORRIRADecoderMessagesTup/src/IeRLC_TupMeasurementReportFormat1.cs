namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRLC_TupMeasurementReportFormat1
	{
		
		private IeTupWcdmaSignalStrength _UtraCarrierRssi;
		
		public IeTupWcdmaSignalStrength UtraCarrierRssi
		{
			get
			{
				return this._UtraCarrierRssi;
			}
			internal set
			{
				this._UtraCarrierRssi = value;
			}
		}
		
		private ReadOnlyCollection<CellArrayElement> m_cellArray;
		
		public ReadOnlyCollection<CellArrayElement> CellArray
		{
			get
			{
				if ((this.m_cellArray == null))
				{
					Collection<CellArrayElement> collection = new Collection<CellArrayElement>();
					return new ReadOnlyCollection<CellArrayElement>(collection);
				}
				return this.m_cellArray;
			}
			internal set
			{
				this.m_cellArray = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTupWcdmaSignalStrength utraCarrierRssi = new IeTupWcdmaSignalStrength();
			utraCarrierRssi.Decode(frame, cursor, context);
			this.UtraCarrierRssi = utraCarrierRssi;
			List<CellArrayElement> cellArray = new List<CellArrayElement>(7);
			for (int i = 0; (i < 7); i++)
			{
				if ((cursor.BitsLeft <= 0))
				{
					break;
				}
				CellArrayElement cellArrayElement = new CellArrayElement();
				cellArrayElement.Decode(frame, cursor, context);
				cellArray.Add(cellArrayElement);
			}
			this.CellArray = new ReadOnlyCollection<CellArrayElement>(cellArray);
		}
		
		[Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CellArrayElement
		{
			
			private byte _CellType;
			
			public byte CellType
			{
				get
				{
					return this._CellType;
				}
				internal set
				{
					this._CellType = value;
				}
			}
			
			private ushort _PrimaryScramblingCode;
			
			public ushort PrimaryScramblingCode
			{
				get
				{
					return this._PrimaryScramblingCode;
				}
				internal set
				{
					this._PrimaryScramblingCode = value;
				}
			}
			
			private ushort _UarfcnDl;
			
			public ushort UarfcnDl
			{
				get
				{
					return this._UarfcnDl;
				}
				internal set
				{
					this._UarfcnDl = value;
				}
			}
			
			private IeTupWcdmaCellIdentity _CellId;
			
			public IeTupWcdmaCellIdentity CellId
			{
				get
				{
					return this._CellId;
				}
				internal set
				{
					this._CellId = value;
				}
			}
			
			private IeTupWcdmaSignalStrength _CpichRscp;
			
			public IeTupWcdmaSignalStrength CpichRscp
			{
				get
				{
					return this._CpichRscp;
				}
				internal set
				{
					this._CpichRscp = value;
				}
			}
			
			private IeTupWcdmaSignalStrength _CpichEcNo;
			
			public IeTupWcdmaSignalStrength CpichEcNo
			{
				get
				{
					return this._CpichEcNo;
				}
				internal set
				{
					this._CpichEcNo = value;
				}
			}
			
			private byte _PathLoss;
			
			public byte PathLoss
			{
				get
				{
					return this._PathLoss;
				}
				internal set
				{
					this._PathLoss = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.CellType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch (this.CellType)
				{
					case 1:
						this.PrimaryScramblingCode = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						if ((this.PrimaryScramblingCode > 511))
						{
							context.AddRangeFaultWarning("primaryScramblingCode", this.PrimaryScramblingCode, "[INFO-31912] This value must be between 0 and 511", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
						}
						this.UarfcnDl = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						if ((this.UarfcnDl > 16383))
						{
							context.AddRangeFaultWarning("uarfcnDl", this.UarfcnDl, "[INFO-54287] This value must be between 0 and 16383", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
						}
						IeTupWcdmaCellIdentity cellId = new IeTupWcdmaCellIdentity();
						cellId.Decode(frame, cursor, context);
						this.CellId = cellId;
						IeTupWcdmaSignalStrength cpichRscp = new IeTupWcdmaSignalStrength();
						cpichRscp.Decode(frame, cursor, context);
						this.CpichRscp = cpichRscp;
						IeTupWcdmaSignalStrength cpichEcNo = new IeTupWcdmaSignalStrength();
						cpichEcNo.Decode(frame, cursor, context);
						this.CpichEcNo = cpichEcNo;
						this.PathLoss = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						if ((this.PathLoss >= 30))
						{
							context.AddRangeFaultWarning("pathLoss", this.PathLoss, "[INFO-43251] This value must be between 0 and 30", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						}
						break;
					case 2:
						break;
					case 3:
						break;
					case 4:
						break;
					default:
						context.AddRangeFaultWarning("MeasQuantity", this.CellType, "[INFO-15195] This value must be between 1 and 4", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						break;
				}
			}
		}
	}
}
