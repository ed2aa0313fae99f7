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
	///This Log Packet contains the computed value for the GSM Cell Measurement Set which is sent a t 
	/// the same rate Layer 3 sends measurement reports (480 ms) . The first entry is the serving cell . 
	/// The list of 32 consecutive cells which are desired to be monitored contain the RXLEV which is 
	/// a measure of the signal level. The measure of radio link quality (RXQUAL) is associated with 
	/// each RXLEV entry except in the case of the serving cell. Each entry of the list should contain 
	/// . 
	/// a. continuously updated measurement values of the cells that are being monitored beginning 
	/// with the strongest . 
	/// b. normal burst RXLEV 
	/// c. continuous updating of all cells surrounded by the monitored cells . 
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.Serializable, global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommGsmSurroundedCellBaList), global::System.ComponentModel.DisplayName("Gsm Surrounded Cell Ba List"), global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(20593,typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLogrecordMessage))]
	public class @QualcommGsmSurroundedCellBaList : @QualcommGsmLogrecordMessage
	{
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmSurroundedCellBaList));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
			return new @QualcommGsmSurroundedCellBaList(identity, data);
        }
        protected @QualcommGsmSurroundedCellBaList(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
		
		/// <summary>
		///Specifies the number of cells reported in the list . Full Traffic CA : 0 - 32 (Only BCCH 
		/// and Serving) 
		/// ON WAKEUP - 0 
		/// </summary>
		public byte CellCount
		{
			get { return m_cellCount; }
			internal set { m_cellCount = value; }
		}
		
		/// <summary>
		///Provides four bits that make up an identifier . Full Traffic CA : 0 - 32 
		/// ON WAKEUP - 0 
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeN_CellInfo> N_CellInfo_array
		{
			get 
			{ 
				if(m_n_CellInfo_array == null)
				{
					m_n_CellInfo_array = new ReadOnlyCollection<IeN_CellInfo>(new global::System.Collections.Generic.List<IeN_CellInfo>());
				}
				return m_n_CellInfo_array;
			}
			internal set { m_n_CellInfo_array = value; }
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<IeN_CellInfo> m_n_CellInfo_array;
		private byte m_cellCount;
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			CellCount = frame.Data.ToByteBigEndian(cursor);
			if(CellCount > 32)
			{
				context.AddRangeFaultWarning("The max amount of items in the array '{0}' is 32, but the length indicator says it is {0}, using 32", CellCount, "N_CellInfo_array", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			{
				System.Collections.Generic.List<IeN_CellInfo> tmpTable = new global::System.Collections.Generic.List<IeN_CellInfo>(CellCount <= 32 ? CellCount : 32);
				for(int j = 0; j < 32 && j < CellCount; j++)
				{
					if(cursor.BitsLeft >= 96)
					{
						IeN_CellInfo item = new IeN_CellInfo();
						item.Decode(frame, cursor, context);
						tmpTable.Add(item);
					}
					else
					{
						break;
					}
				}
				N_CellInfo_array = new ReadOnlyCollection<IeN_CellInfo>(tmpTable);
			}
		}
	}
}
