using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IE : IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3
    {
        private Byte _hsCqiReportIndex = 0; //Type: UINT_8
        private Byte _CqiValidCarrier1 = 0; //Type: UINT_8
        private Byte _CqiValidCarrier2 = 0; //Type: UINT_8
        private Byte _CqiValidCarrier3 = 0; //Type: UINT_8
        private Byte _CqiValidCarrier4 = 0; //Type: UINT_8
        private Byte? _OptionalCqiCarrier1 = null; //Type: UINT_8
        private Byte? _OptionalCqiCarrier2 = null; //Type: UINT_8
        private Byte? _OptionalCqiCarrier3 = null; //Type: UINT_8
        private Byte? _OptionalCqiCarrier4 = null; //Type: UINT_8
        private CqiTypeMultiCarrier _CqiType = default(CqiTypeMultiCarrier); //Type: CqiTypeMultiCarrier
        private Byte _Carrier2Active = 0; //Type: UINT_8
        private Byte _Carrier3Active = 0; //Type: UINT_8
        private Byte _Carrier4Active = 0; //Type: UINT_8
        private AckNackStatusMultiCarrier _AckNackStatusCarrier1 = default(AckNackStatusMultiCarrier); //Type: AckNackStatusMultiCarrier
        private AckNackStatusMultiCarrier? _OptionalAckNackStatusCarrier2 = null; //Type: AckNackStatusMultiCarrier
        private AckNackStatusMultiCarrier? _OptionalAckNackStatusCarrier3 = null; //Type: AckNackStatusMultiCarrier
        private AckNackStatusMultiCarrier? _OptionalAckNackStatusCarrier4 = null; //Type: AckNackStatusMultiCarrier
		#region HsCqiReportIndex Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte hsCqiReportIndex
        {
            get
            {
                return _hsCqiReportIndex;
            }
            internal set
            {
                _hsCqiReportIndex = value;
            }
        }

		#endregion

		#region CqiValidCarrier1 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte CqiValidCarrier1
        {
            get
            {
                return _CqiValidCarrier1;
            }
            internal set
            {
                _CqiValidCarrier1 = value;
            }
        }

		#endregion

		#region CqiValidCarrier2 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte CqiValidCarrier2
        {
            get
            {
                return _CqiValidCarrier2;
            }
            internal set
            {
                _CqiValidCarrier2 = value;
            }
        }

		#endregion

		#region CqiValidCarrier3 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte CqiValidCarrier3
        {
            get
            {
                return _CqiValidCarrier3;
            }
            internal set
            {
                _CqiValidCarrier3 = value;
            }
        }

		#endregion

		#region CqiValidCarrier4 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte CqiValidCarrier4
        {
            get
            {
                return _CqiValidCarrier4;
            }
            internal set
            {
                _CqiValidCarrier4 = value;
            }
        }

		#endregion

		#region OptionalCqiCarrier1 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte? OptionalCqiCarrier1
        {
            get
            {
                return _OptionalCqiCarrier1;
            }
            internal set
            {
                _OptionalCqiCarrier1 = value;
            }
        }

		#endregion

		#region OptionalCqiCarrier2 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte? OptionalCqiCarrier2
        {
            get
            {
                return _OptionalCqiCarrier2;
            }
            internal set
            {
                _OptionalCqiCarrier2 = value;
            }
        }

		#endregion

		#region OptionalCqiCarrier3 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte? OptionalCqiCarrier3
        {
            get
            {
                return _OptionalCqiCarrier3;
            }
            internal set
            {
                _OptionalCqiCarrier3 = value;
            }
        }

		#endregion

		#region OptionalCqiCarrier4 Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte? OptionalCqiCarrier4
        {
            get
            {
                return _OptionalCqiCarrier4;
            }
            internal set
            {
                _OptionalCqiCarrier4 = value;
            }
        }

		#endregion

		#region CqiType Property

		/// <summary>
        /// Value Range Type: CqiTypeMultiCarrier
        /// </summary>
        public CqiTypeMultiCarrier CqiType
        {
            get
            {
                return _CqiType;
            }
            internal set
            {
                _CqiType = value;
            }
        }

		#endregion

		#region Carrier2Active Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte Carrier2Active
        {
            get
            {
                return _Carrier2Active;
            }
            internal set
            {
                _Carrier2Active = value;
            }
        }

		#endregion

		#region Carrier3Active Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte Carrier3Active
        {
            get
            {
                return _Carrier3Active;
            }
            internal set
            {
                _Carrier3Active = value;
            }
        }

		#endregion

		#region Carrier4Active Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte Carrier4Active
        {
            get
            {
                return _Carrier4Active;
            }
            internal set
            {
                _Carrier4Active = value;
            }
        }

		#endregion

		#region AckNackStatusCarrier1 Property

		/// <summary>
        /// Value Range Type: AckNackStatusMultiCarrier
        /// </summary>
        public AckNackStatusMultiCarrier AckNackStatusCarrier1
        {
            get
            {
                return _AckNackStatusCarrier1;
            }
            internal set
            {
                _AckNackStatusCarrier1 = value;
            }
        }

		#endregion

		#region OptionalAckNackStatusCarrier2 Property

		/// <summary>
        /// Value Range Type: AckNackStatusMultiCarrier
        /// </summary>
        public AckNackStatusMultiCarrier? OptionalAckNackStatusCarrier2
        {
            get
            {
                return _OptionalAckNackStatusCarrier2;
            }
            internal set
            {
                _OptionalAckNackStatusCarrier2 = value;
            }
        }

		#endregion

		#region OptionalAckNackStatusCarrier3 Property

		/// <summary>
        /// Value Range Type: AckNackStatusMultiCarrier
        /// </summary>
        public AckNackStatusMultiCarrier? OptionalAckNackStatusCarrier3
        {
            get
            {
                return _OptionalAckNackStatusCarrier3;
            }
            internal set
            {
                _OptionalAckNackStatusCarrier3 = value;
            }
        }

		#endregion

		#region OptionalAckNackStatusCarrier4 Property

		/// <summary>
        /// Value Range Type: AckNackStatusMultiCarrier
        /// </summary>
        public AckNackStatusMultiCarrier? OptionalAckNackStatusCarrier4
        {
            get
            {
                return _OptionalAckNackStatusCarrier4;
            }
            internal set
            {
                _OptionalAckNackStatusCarrier4 = value;
            }
        }

		#endregion

		#region Decoder

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            //HsCqiReportIndex
            cursor.PushBitLimit(144);
            try
            {
				// Adjust Endianess
				UInt32 temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				Byte[] newframe = new Byte[4];
				Cursor r_cursor = new ReverseCursor(32, true);
					newframe[0] = (byte)((temp >> 24) & 0xFF);
					newframe[1] = (byte)((temp >>16) & 0xFF);
					newframe[2] = (byte)((temp >>8) & 0xFF);
					newframe[3] = (byte)((temp >>0) & 0xFF);
                hsCqiReportIndex = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //CqiValidCarrier1
                CqiValidCarrier1 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //CqiValidCarrier2
                CqiValidCarrier2 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //CqiValidCarrier3
                CqiValidCarrier3 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //CqiValidCarrier4
                CqiValidCarrier4 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //OptionalCqiCarrier1
                if (CqiValidCarrier1 == (int)1)
                {
                    OptionalCqiCarrier1 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 5);
                }
                else
                {
	               r_cursor.Move(5);
                }
                //OptionalCqiCarrier2
                if (CqiValidCarrier2 == (int)1)
                {
                    OptionalCqiCarrier2 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 5);
                }
                else
                {
	               r_cursor.Move(5);
                }
                //OptionalCqiCarrier3
                if (CqiValidCarrier3 == (int)1)
                {
                    OptionalCqiCarrier3 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 5);
                }
                else
                {
	               r_cursor.Move(5);
                }
                //OptionalCqiCarrier4
                if (CqiValidCarrier4 == (int)1)
                {
                    OptionalCqiCarrier4 = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 5);
                }
                else
                {
	               r_cursor.Move(5);
                }
                //CqiType
                var CqiType_raw = DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 2);
                 
                var CqiType_lkupval = ((CqiTypeMultiCarrier)CqiType_raw);
                CqiType = CqiType_lkupval;
                //Carrier2Active
                Carrier2Active = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //Carrier3Active
                Carrier3Active = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //Carrier4Active
                Carrier4Active = (byte)DataBitConverter.ToUInt32BigEndian(newframe, r_cursor, 1);
                //Skip Padding Bits to align to (16)
	           r_cursor.Move(2);
				
				// Adjust Endianess
				UInt32 temp1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				Byte[] newframe1 = new Byte[2];
				Cursor r_cursor1 = new ReverseCursor(16, true);
					newframe1[0] = (byte)((temp1 >>8) & 0xFF);
					newframe1[1] = (byte)((temp1 >>0) & 0xFF);
                //AckNackStatusCarrier1
                AckNackStatusCarrier1 = (AckNackStatusMultiCarrier)DataBitConverter.ToUInt32BigEndian(newframe1, r_cursor1, 3);
                //OptionalAckNackStatusCarrier2
                if (Carrier2Active == (int)1)
                {
                    OptionalAckNackStatusCarrier2 = (AckNackStatusMultiCarrier)DataBitConverter.ToUInt32BigEndian(newframe1, r_cursor1, 3);
                }
                else
                {
	               r_cursor1.Move(3);
                }
                //OptionalAckNackStatusCarrier3
                if (Carrier3Active == (int)1)
                {
                    OptionalAckNackStatusCarrier3 = (AckNackStatusMultiCarrier)DataBitConverter.ToUInt32BigEndian(newframe1, r_cursor1, 3);
                }
                else
                {
	               r_cursor1.Move(3);
                }
                //OptionalAckNackStatusCarrier4
                if (Carrier4Active == (int)1)
                {
                    OptionalAckNackStatusCarrier4 = (AckNackStatusMultiCarrier)DataBitConverter.ToUInt32BigEndian(newframe1, r_cursor1, 3);
                }
                else
                {
	               r_cursor1.Move(3);
                }
                //Skip Padding Bits to align to (16)
	           r_cursor1.Move(4);
            }
            finally
            {
                cursor.PopBitLimit();
            }
		}
		#endregion

	}  // End of class IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3

} // End of namespace
