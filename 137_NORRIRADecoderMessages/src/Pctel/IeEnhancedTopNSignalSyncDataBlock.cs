using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedTopNSignalSyncDataBlock
	{
		private IeAsn1DerLength _ieLength;
		public IeAsn1DerLength IeLength
		{
			get
			{
				return this._ieLength;
			}
			internal set
			{
				this._ieLength = value;
			}
		}
		
		private IeAsn1DerInteger _optionalStatus;
		public IeAsn1DerInteger OptionalStatus
		{
			get
			{
				return this._optionalStatus;
			}
			internal set
			{
				this._optionalStatus = value;
			}
		}
		
		private IeAsn1DerInteger _optionalDetectionRate;
		public IeAsn1DerInteger OptionalDetectionRate
		{
			get
			{
				return this._optionalDetectionRate;
			}
			internal set
			{
				this._optionalDetectionRate = value;
			}
		}
		
		private IeAsn1DerInteger _optionalCellId;
		public IeAsn1DerInteger OptionalCellId
		{
			get
			{
				return this._optionalCellId;
			}
			internal set
			{
				this._optionalCellId = value;
			}
		}
		
		private IeAsn1DerInteger _optionalUniqueId;
		public IeAsn1DerInteger OptionalUniqueId
		{
			get
			{
				return this._optionalUniqueId;
			}
			internal set
			{
				this._optionalUniqueId = value;
			}
		}
		
		private IeAsn1DerInteger _optionalCyclicPrefix;
		public IeAsn1DerInteger OptionalCyclicPrefix
		{
			get
			{
				return this._optionalCyclicPrefix;
			}
			internal set
			{
				this._optionalCyclicPrefix = value;
			}
		}
		
		private IeAsn1DerInteger _optionalNumberOfTxAntennaPorts;
		public IeAsn1DerInteger OptionalNumberOfTxAntennaPorts
		{
			get
			{
				return this._optionalNumberOfTxAntennaPorts;
			}
			internal set
			{
				this._optionalNumberOfTxAntennaPorts = value;
			}
		}
		
		private IeSampledValue _optionalTimeOffset;
		public IeSampledValue OptionalTimeOffset
		{
			get
			{
				return this._optionalTimeOffset;
			}
			internal set
			{
				this._optionalTimeOffset = value;
			}
		}
		
		private IeSampledValueX100 _optionalPschRq;
		public IeSampledValueX100 OptionalPschRq
		{
			get
			{
				return this._optionalPschRq;
			}
			internal set
			{
				this._optionalPschRq = value;
			}
		}
		
		private IeSampledValueX100 _optionalPschRp;
		public IeSampledValueX100 OptionalPschRp
		{
			get
			{
				return this._optionalPschRp;
			}
			internal set
			{
				this._optionalPschRp = value;
			}
		}
		
		private IeSampledValueX100 _optionalSschRq;
		public IeSampledValueX100 OptionalSschRq
		{
			get
			{
				return this._optionalSschRq;
			}
			internal set
			{
				this._optionalSschRq = value;
			}
		}
		
		private IeSampledValueX100 _optionalSschRp;
		public IeSampledValueX100 OptionalSschRp
		{
			get
			{
				return this._optionalSschRp;
			}
			internal set
			{
				this._optionalSschRp = value;
			}
		}
		
		private IeSampledValueX100 _optionalSchCinr;
		public IeSampledValueX100 OptionalSchCinr
		{
			get
			{
				return this._optionalSchCinr;
			}
			internal set
			{
				this._optionalSchCinr = value;
			}
		}
		
		private IeIBlockList _optionalIBlocks;
		public IeIBlockList OptionalIBlocks
		{
			get
			{
				return this._optionalIBlocks;
			}
			internal set
			{
				this._optionalIBlocks = value;
			}
		}
		
		private IeAsn1DerInteger _optionalBchBler;
		public IeAsn1DerInteger OptionalBchBler
		{
			get
			{
				return this._optionalBchBler;
			}
			internal set
			{
				this._optionalBchBler = value;
			}
		}
		
		private IeSampledValueX100 _optionalBchRp;
		public IeSampledValueX100 OptionalBchRp
		{
			get
			{
				return this._optionalBchRp;
			}
			internal set
			{
				this._optionalBchRp = value;
			}
		}
		
		private IeSampledValueX100 _optionalBchRq;
		public IeSampledValueX100 OptionalBchRq
		{
			get
			{
				return this._optionalBchRq;
			}
			internal set
			{
				this._optionalBchRq = value;
			}
		}
		
		private IeSampledValueX100 _optionalBchCinr;
		public IeSampledValueX100 OptionalBchCinr
		{
			get
			{
				return this._optionalBchCinr;
			}
			internal set
			{
				this._optionalBchCinr = value;
			}
		}
		
		private IeAsn1DerInteger _optionalMibDecodedNumOfAntennaPorts;
		public IeAsn1DerInteger OptionalMibDecodedNumOfAntennaPorts
		{
			get
			{
				return this._optionalMibDecodedNumOfAntennaPorts;
			}
			internal set
			{
				this._optionalMibDecodedNumOfAntennaPorts = value;
			}
		}
		
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieLength = new IeAsn1DerLength();
			ieLength.Decode(frame, cursor, context);
			 IeLength = ieLength;
			
			cursor.PushBitLimit((int)IeLength.Value * 8);
			
			try
			{
				var stop = false;
				while(!stop)
				{
					if (OptionalStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
					{
						var optionalStatus = new IeAsn1DerInteger();
						optionalStatus.Decode(frame, cursor, context);
						 OptionalStatus = optionalStatus;
					}
					else if (OptionalDetectionRate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
					{
						var optionalDetectionRate = new IeAsn1DerInteger();
						optionalDetectionRate.Decode(frame, cursor, context);
						 OptionalDetectionRate = optionalDetectionRate;
					}
					else if (OptionalCellId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
					{
						var optionalCellId = new IeAsn1DerInteger();
						optionalCellId.Decode(frame, cursor, context);
						 OptionalCellId = optionalCellId;
					}
					else if (OptionalUniqueId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131u))
					{
						var optionalUniqueId = new IeAsn1DerInteger();
						optionalUniqueId.Decode(frame, cursor, context);
						 OptionalUniqueId = optionalUniqueId;
					}
					else if (OptionalCyclicPrefix == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132u))
					{
						var optionalCyclicPrefix = new IeAsn1DerInteger();
						optionalCyclicPrefix.Decode(frame, cursor, context);
						 OptionalCyclicPrefix = optionalCyclicPrefix;
					}
					else if (OptionalNumberOfTxAntennaPorts == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133u))
					{
						var optionalNumberOfTxAntennaPorts = new IeAsn1DerInteger();
						optionalNumberOfTxAntennaPorts.Decode(frame, cursor, context);
						 OptionalNumberOfTxAntennaPorts = optionalNumberOfTxAntennaPorts;
					}
					else if (OptionalTimeOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 166u))
					{
						var optionalTimeOffset = new IeSampledValue();
						optionalTimeOffset.Decode(frame, cursor, context);
						 OptionalTimeOffset = optionalTimeOffset;
					}
					else if (OptionalPschRq == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 167u))
					{
						var optionalPschRq = new IeSampledValueX100();
						optionalPschRq.Decode(frame, cursor, context);
						 OptionalPschRq = optionalPschRq;
					}
					else if (OptionalPschRp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 168u))
					{
						var optionalPschRp = new IeSampledValueX100();
						optionalPschRp.Decode(frame, cursor, context);
						 OptionalPschRp = optionalPschRp;
					}
					else if (OptionalSschRq == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 169u))
					{
						var optionalSschRq = new IeSampledValueX100();
						optionalSschRq.Decode(frame, cursor, context);
						 OptionalSschRq = optionalSschRq;
					}
					else if (OptionalSschRp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 170u))
					{
						var optionalSschRp = new IeSampledValueX100();
						optionalSschRp.Decode(frame, cursor, context);
						 OptionalSschRp = optionalSschRp;
					}
					else if (OptionalSchCinr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 171u))
					{
						var optionalSchCinr = new IeSampledValueX100();
						optionalSchCinr.Decode(frame, cursor, context);
						 OptionalSchCinr = optionalSchCinr;
					}
					else if (OptionalIBlocks == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 172u))
					{
						var optionalIBlocks = new IeIBlockList();
						optionalIBlocks.Decode(frame, cursor, context);
						 OptionalIBlocks = optionalIBlocks;
					}
					else if (OptionalBchBler == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 141u))
					{
						var optionalBchBler = new IeAsn1DerInteger();
						optionalBchBler.Decode(frame, cursor, context);
						 OptionalBchBler = optionalBchBler;
					}
					else if (OptionalBchRp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 174u))
					{
						var optionalBchRp = new IeSampledValueX100();
						optionalBchRp.Decode(frame, cursor, context);
						 OptionalBchRp = optionalBchRp;
					}
					else if (OptionalBchRq == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 175u))
					{
						var optionalBchRq = new IeSampledValueX100();
						optionalBchRq.Decode(frame, cursor, context);
						 OptionalBchRq = optionalBchRq;
					}
					else if (OptionalBchCinr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 176u))
					{
						var optionalBchCinr = new IeSampledValueX100();
						optionalBchCinr.Decode(frame, cursor, context);
						 OptionalBchCinr = optionalBchCinr;
					}
					else if (OptionalMibDecodedNumOfAntennaPorts == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 145u))
					{
						var optionalMibDecodedNumOfAntennaPorts = new IeAsn1DerInteger();
						optionalMibDecodedNumOfAntennaPorts.Decode(frame, cursor, context);
						 OptionalMibDecodedNumOfAntennaPorts = optionalMibDecodedNumOfAntennaPorts;
					}
					else
					{
						stop = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		
		public IeEnhancedTopNSignalSyncDataBlock()
		{
		}
	}
}
