using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Business;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IE : IePhysicalChannelsRadioLink
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePhysicalChannelsRadioLink
    {
        private Byte _T_Off = 0; //Type: UINT_8
        private UInt16 _PrimScCodeIdx = 0; //Type: UINT_16
        private Byte _CpichUsed = 0; //Type: UINT_8
        private Byte _SecScCodeIdx = 0; //Type: UINT_8
        private Byte _ChanCode = 0; //Type: UINT_8
        private Byte _TpcIdx = 0; //Type: UINT_8
        private Byte _NumChanDpch = 0; //Type: UINT_8
        private ReadOnlyCollection<DpchArrayElement> _DpchArray;
		#region T_Off Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte T_Off
        {
            get
            {
                return _T_Off;
            }
            internal set
            {
                _T_Off = value;
            }
        }

		#endregion

		#region PrimScCodeIdx Property

		/// <summary>
        /// Value Range Type: UINT_16
        /// </summary>
        public UInt16 PrimScCodeIdx
        {
            get
            {
                return _PrimScCodeIdx;
            }
            internal set
            {
                _PrimScCodeIdx = value;
            }
        }

		#endregion

		#region CpichUsed Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte CpichUsed
        {
            get
            {
                return _CpichUsed;
            }
            internal set
            {
                _CpichUsed = value;
            }
        }

		#endregion

		#region SecScCodeIdx Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte SecScCodeIdx
        {
            get
            {
                return _SecScCodeIdx;
            }
            internal set
            {
                _SecScCodeIdx = value;
            }
        }

		#endregion

		#region ChanCode Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte ChanCode
        {
            get
            {
                return _ChanCode;
            }
            internal set
            {
                _ChanCode = value;
            }
        }

		#endregion

		#region TpcIdx Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte TpcIdx
        {
            get
            {
                return _TpcIdx;
            }
            internal set
            {
                _TpcIdx = value;
            }
        }

		#endregion

		#region NumChanDpch Property

		/// <summary>
        /// Value Range Type: UINT_8
        /// </summary>
        public Byte NumChanDpch
        {
            get
            {
                return _NumChanDpch;
            }
            internal set
            {
                _NumChanDpch = value;
            }
        }

		#endregion

		#region DpchArray Property

		/// <summary>
        /// Type: DpchArrayElement[]
        /// </summary>
        public ReadOnlyCollection<DpchArrayElement> DpchArray
        {
            get
            {
                if (_DpchArray == null)
                    _DpchArray = new ReadOnlyCollection<DpchArrayElement>(new List<DpchArrayElement>());
                return _DpchArray;
            }
            internal set
            {
                _DpchArray = value;
            }
        }

		#endregion

		#region Decoder

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            //T_Off
            T_Off = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (T_Off > 149)
                context.AddRangeFaultWarning("The field T_Off with value ", T_Off, " is not in the expected range (Min: 0, Max: 149).", cursor.BitPosition - 8, cursor.BitPosition - 1);
            //PrimScCodeIdx
            PrimScCodeIdx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PrimScCodeIdx > 8192)
                context.AddRangeFaultWarning("The field PrimScCodeIdx with value ", PrimScCodeIdx, " is not in the expected range (Min: 0, Max: 8192).", cursor.BitPosition - 16, cursor.BitPosition - 1);
            //CpichUsed
            CpichUsed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (!(CpichUsed == (int)0 || CpichUsed == (int)1))
                context.AddRangeFaultWarning("The field CpichUsed with value ", CpichUsed, " is not as expected. The expected values are { 0 , 1 }", cursor.BitPosition - 8, cursor.BitPosition - 1);
            //SecScCodeIdx
            SecScCodeIdx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            //ChanCode
            ChanCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            //TpcIdx
            TpcIdx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            //NumChanDpch
            NumChanDpch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumChanDpch > 2)
                context.AddRangeFaultWarning("The field NumChanDpch with value ", NumChanDpch, " is not in the expected range (Min: 0, Max: 2).", cursor.BitPosition - 8, cursor.BitPosition - 1);

            List<DpchArrayElement> DpchArray_list = new List<DpchArrayElement>(NumChanDpch > 2 ? 2 : NumChanDpch);
            for (int x = 0; x < 2 && x < NumChanDpch && cursor.BitsLeft > 23; x++)
            {
                DpchArrayElement element = new DpchArrayElement();
                element.Decode(frame, cursor, context);
                DpchArray_list.Add(element);
            }
            DpchArray = new ReadOnlyCollection<DpchArrayElement>(DpchArray_list);
		}
		#endregion

		#region DpchArrayElement Class
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class DpchArrayElement
        {
		    private Byte _SecScIdx = 0; //Type: UINT_8
            private UInt16 _SecChanCode = 0; //Type: UINT_16
			#region SecScIdx Property

			/// <summary>
            /// Value Range Type: UINT_8
            /// </summary>
            public Byte SecScIdx
            {
                get
                {
                    return _SecScIdx;
                }
                internal set
                {
                    _SecScIdx = value;
                }
            }

			#endregion

			#region SecChanCode Property

			/// <summary>
            /// Value Range Type: UINT_16
            /// </summary>
            public UInt16 SecChanCode
            {
                get
                {
                    return _SecChanCode;
                }
                internal set
                {
                    _SecChanCode = value;
                }
            }

			#endregion

			#region Decoder
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                //SecScIdx
                SecScIdx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                //SecChanCode
                SecChanCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			#endregion

		}  // End of class DpchArrayElement

		#endregion

	}  // End of class IePhysicalChannelsRadioLink

} // End of namespace
