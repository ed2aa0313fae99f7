using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	///3G Neighbor Info Message. 
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.Serializable, global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommGrr3GReselectionMeasurement), global::System.ComponentModel.DisplayName("GRR 3G Reselection Measurements"), global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(21091,typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLogrecordMessage))]
	public class @QualcommGrr3GReselectionMeasurement : @QualcommGsmLogrecordMessage
	{
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGrr3GReselectionMeasurement));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
			return new @QualcommGrr3GReselectionMeasurement(identity, data);
        }
        protected @QualcommGrr3GReselectionMeasurement(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
		
		/// <summary>
		///List of 3G neighbors. 
		/// </summary>
		public byte NumCells
		{
			get { return m_numCells; }
			internal set { m_numCells = value; }
		}
		
		/// <summary>
		///List of 3G neighbors. 
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<WcdmaCellInfo_arrayElement> WcdmaCellInfo_array
		{
			get 
			{ 
				if(m_wcdmaCellInfo_array == null)
				{
					m_wcdmaCellInfo_array = new ReadOnlyCollection<WcdmaCellInfo_arrayElement>(new global::System.Collections.Generic.List<WcdmaCellInfo_arrayElement>());
				}
				return m_wcdmaCellInfo_array;
			}
			internal set { m_wcdmaCellInfo_array = value; }
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<WcdmaCellInfo_arrayElement> m_wcdmaCellInfo_array;
		private byte m_numCells;
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumCells = frame.Data.ToByteBigEndian(cursor);
			
System.Collections.Generic.List<WcdmaCellInfo_arrayElement> tmpTable = new global::System.Collections.Generic.List<WcdmaCellInfo_arrayElement>((NumCells > 256) ? 256 : NumCells);
			for(int i = 0; i < 256 && i < NumCells; i++)
			{
				WcdmaCellInfo_arrayElement item = new WcdmaCellInfo_arrayElement();
				item.Decode(frame, cursor, context);
				tmpTable.Add(item);
			}
			WcdmaCellInfo_array= new ReadOnlyCollection<WcdmaCellInfo_arrayElement>(tmpTable);
		}
		
		/// <summary>
		///List of 3G neighbors. 
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.Serializable]
		public class WcdmaCellInfo_arrayElement
		{    
			/// <summary>
			///The UARFCN (ARFCN in WCDMA terminology) identifies the center frequency of the carrier 
			/// in the arithmetic progression of 5 Mhz channel carriers that define WCDMA . 
			/// </summary>
			public ushort UARFCN
			{
				get { return m_uarfcn; }
				internal set { m_uarfcn = value; }
			}
			
			/// <summary>
			///WCDMA Cell Info .Includes PSC and Uarfcn. 
			/// </summary>
			public IeWcdmaCellInfo CellInfo
			{
				get { return m_cellInfo; }
				internal set { m_cellInfo = value; }
			}
			
			/// <summary>
			///Contains the UE's analyzed measurement results on the CPICH channel of interest for 
			/// the corresponding normal burst. The reporting range is -110 dBm to -25dBm. The 
			/// resolution is 1dBm per LSB. Full Traffic CA : -130dBm 
			/// </summary>
			public short Rscp
			{
				get { return m_rscp; }
				internal set { m_rscp = value; }
			}
			
			/// <summary>
			///Gives an indication on whether the ARFCN is being reported in the five second timer 
			/// . 0 - Indicates that the ARFCN is not being reported in the five second timer. 1 - 
			/// Indicates that the ARFCN is being reported or was reported in the five second timer 
			/// . On wakeup this field might always be zero . 
			/// </summary>
			public byte FiveSecTimerState
			{
				get { return m_fiveSecTimerState; }
				internal set { m_fiveSecTimerState = value; }
			}
			private ushort m_uarfcn;
			private IeWcdmaCellInfo m_cellInfo;
			private short m_rscp;
			private byte m_fiveSecTimerState;
			
			/// <summary>
			///List of 3G neighbors. 
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				UARFCN = frame.Data.ToUInt16LittleEndian(cursor);
				IeWcdmaCellInfo tmpEMPStarVar3 = new IeWcdmaCellInfo();
			tmpEMPStarVar3.Decode(frame, cursor, context);CellInfo = tmpEMPStarVar3;
				Rscp = frame.Data.ToInt16LittleEndian(cursor);
				FiveSecTimerState = frame.Data.ToByteBigEndian(cursor);
			}
		}
	}
}
