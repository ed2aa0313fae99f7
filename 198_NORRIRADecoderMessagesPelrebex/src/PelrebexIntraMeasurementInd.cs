using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// Pelrebex proprietary message conveying the Intra Measurement Indication data.
	/// </summary>
	[ParentMessage(new ushort[] { 0x0009, 0x0028 }, typeof(PelrebexDtmDmFrame))]
	[Message((MessageIdentity)39426)]
	[DisplayName("Intra Measurement Indication")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class PelrebexIntraMeasurementInd : PelrebexDtmDmFrame
	{
		/// <summary>
		/// The hierarchy manager calls this method to determine if 'data'
		/// represents this message type and create it if so.
		/// </summary>
		protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, 
			DataModel.Cursor cursor,  DataModel.Frame data,  MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, 
				data, typeof( PelrebexIntraMeasurementInd));
		}

		/// <summary>
		/// Build the strongly-typed message object.
		/// </summary>
		/// <param name="identity">
		/// The identity of the message
		/// </param>
		/// <param name="data">
		/// The primary data for the message
		/// </param>
		protected static new DataModel.Message CreateMessage( MessageIdentity identity, 
			 DataModel.Frame data)
		{
			return new PelrebexIntraMeasurementInd(identity,  data);
		}
		

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">
		/// Identity of the message
		/// </param>
		/// <param name="data">
		/// Data for the message
		/// </param>
		protected PelrebexIntraMeasurementInd( MessageIdentity identity,  DataModel.Frame data) : 
			base( identity,  data)
		{
		}

		#endregion

		#region Public Properties
		private byte m_measurementConfigCounter;
		
		/// <summary>
		/// Indicates the identity of the measurement configuration related to the report
		/// </summary>
		public byte MeasurementConfigCounter
		{
			get { return this.m_measurementConfigCounter; }
			internal set
			{
				this.m_measurementConfigCounter = value;
			}
		}
		
		private ushort m_millisecondsSinceLastReport;
		
		/// <summary>
		/// Indicates milliseconds since last report
		/// </summary>
		public ushort MillisecondsSinceLastReport
		{
			get { return this.m_millisecondsSinceLastReport; }
			internal set
			{
				this.m_millisecondsSinceLastReport = value;
			}
		}
		
		private ReadOnlyCollection<CellInfoArrayElement> m_cellInfoArray;
		/// <summary>
		/// The CellInfoArray property
		/// </summary>
		public ReadOnlyCollection<CellInfoArrayElement> CellInfoArray
		{
			get
			{
				if ( this.m_cellInfoArray == null)
				{
					this.m_cellInfoArray = new ReadOnlyCollection<CellInfoArrayElement>(new List<CellInfoArrayElement>());
				}
				return this.m_cellInfoArray;
			}
			internal set
			{
				this.m_cellInfoArray = value;
			}
		}
		#endregion

		#region Decode

		/// <summary>
		/// Decodes the message
		/// </summary>
		/// <param name="frame">Frame to decode</param>
		/// <param name="cursor">Cursor to current location in the frame</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			cursor.PushBitLimit(this.MessageBitCount);
			try
			{
				// MeasurementConfigCounter
				this.MeasurementConfigCounter = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				
				// (8)/reserved
				cursor.Move(8);
				
				// MillisecondsSinceLastReport
				this.MillisecondsSinceLastReport = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				
				// (32)/reserved
				cursor.Move(32);
				
				// CellInfoArray
				var arrayList = new List<CellInfoArrayElement>(32);
				for (var i = 0; (i < 32 && cursor.BitsLeft >= 128); i++)
				{
					var cellInfoArray1 = new CellInfoArrayElement();
					cellInfoArray1.Decode(frame, cursor, context);
					arrayList.Add(cellInfoArray1);
				}
				this.CellInfoArray = new ReadOnlyCollection<CellInfoArrayElement>(arrayList);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		#endregion

		/// <summary>
		/// Array of cell info records
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CellInfoArrayElement
		{
			private IeT_MEAS_IND_CELL_INFO m_cellInfo;
			
			/// <summary>
			/// The CellInfo property
			/// </summary>
			public IeT_MEAS_IND_CELL_INFO cellInfo
			{
				get { return this.m_cellInfo; }
				internal set
				{
					this.m_cellInfo = value;
				}
			}
			
			/// <summary>
			/// Decodes the CellInfoArray from the supplied data
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// CellInfo
				cursor.Move(16);
				var iT_MEAS_IND_CELL_INFO1 = new IeT_MEAS_IND_CELL_INFO();
				iT_MEAS_IND_CELL_INFO1.Decode(frame, cursor, context);
				this.cellInfo = iT_MEAS_IND_CELL_INFO1;
			}
			
			/// <summary>
			/// Initializes a new CellInfoArrayElement instance
			/// </summary>
			public CellInfoArrayElement()
			{
				
			}
		}
	}
}
