namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System;
    using global::NORRIRA.DataModel;

    using global::NORRIRA.Decoder.Framework;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4 
    {
        
        /// <summary>
        /// TimeStamp.
        /// </summary>
        /// <param name="TimeStamp">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private IeTimeStamp _TimeStamp;
        /// <summary>
        /// TimeStamp.
        /// </summary>
        public IeTimeStamp TimeStamp
        {
            get
            {
                return this._TimeStamp;		
            }
            internal set
            {
                this._TimeStamp = value;  
            }
        }
        
        /// <summary>
        /// ChannelsInfo.
        /// </summary>
        /// <param name="ChannelsInfo">Attribute value.</param>
        /// <returns>Attribute value.</returns>
        private ReadOnlyCollection<ChannelsInfoElement> _ChannelsInfo;
        /// <summary>
        /// ChannelsInfo.
        /// </summary>
        public ReadOnlyCollection<ChannelsInfoElement> ChannelsInfo
        {
            get
            {
                if (this._ChannelsInfo == null)
                 {
                    this._ChannelsInfo = new ReadOnlyCollection<ChannelsInfoElement>(new List<ChannelsInfoElement>());					
                }
                return this._ChannelsInfo;		
            }
            internal set
            {
                this._ChannelsInfo = value;  
            }
        }/// <summary>
        /// Decode.
        /// </summary>
        /// <param name="Cursor">Cursor</param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        cursor.Move(8);
		IeTimeStamp TimeStampTemp = new IeTimeStamp();
		TimeStampTemp.Decode(frame, cursor, context);

		TimeStamp = TimeStampTemp;
		List<ChannelsInfoElement> ChannelsInfoList = new List<ChannelsInfoElement>(2);

			for (int iii = 0; iii < 2; iii++)
			{
				ChannelsInfoElement ChannelsInfoTemp = new ChannelsInfoElement();
				ChannelsInfoTemp.Decode(frame, cursor, context); 
				ChannelsInfoList.Add(ChannelsInfoTemp);
			}
		ChannelsInfo = new ReadOnlyCollection<ChannelsInfoElement>(ChannelsInfoList);
        }        
        
        /// <summary>
        /// ChannelsInfoElement.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class ChannelsInfoElement 
        {
            
            /// <summary>
            /// Valid.
            /// </summary>
            /// <param name="Valid">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private Valid _Valid;
            /// <summary>
            /// Valid.
            /// </summary>
            public Valid Valid
            {
                get
                {
                    return this._Valid;		
                }
                internal set
                {
                    this._Valid = value;  
                }
            }
            
            /// <summary>
            /// CctrchID.
            /// </summary>
            /// <param name="CctrchID">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private byte _CctrchID;
            /// <summary>
            /// CctrchID.
            /// </summary>
            public byte CctrchID
            {
                get
                {
                    return this._CctrchID;		
                }
                internal set
                {
                    this._CctrchID = value;  
                }
            }
            
            /// <summary>
            /// CctrchTsIndex.
            /// </summary>
            /// <param name="CctrchTsIndex">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private byte _CctrchTsIndex;
            /// <summary>
            /// CctrchTsIndex.
            /// </summary>
            public byte CctrchTsIndex
            {
                get
                {
                    return this._CctrchTsIndex;		
                }
                internal set
                {
                    this._CctrchTsIndex = value;  
                }
            }
            
            /// <summary>
            /// OffsetTpcBuf.
            /// </summary>
            /// <param name="OffsetTpcBuf">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private byte _OffsetTpcBuf;
            /// <summary>
            /// OffsetTpcBuf.
            /// </summary>
            public byte OffsetTpcBuf
            {
                get
                {
                    return this._OffsetTpcBuf;		
                }
                internal set
                {
                    this._OffsetTpcBuf = value;  
                }
            }
            
            /// <summary>
            /// Tpc.
            /// </summary>
            /// <param name="Tpc">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private uint _Tpc;
            /// <summary>
            /// Tpc.
            /// </summary>
            public uint Tpc
            {
                get
                {
                    return this._Tpc;		
                }
                internal set
                {
                    this._Tpc = value;  
                }
            }
            
            /// <summary>
            /// Tfci.
            /// </summary>
            /// <param name="Tfci">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private uint _Tfci;
            /// <summary>
            /// Tfci.
            /// </summary>
            public uint Tfci
            {
                get
                {
                    return this._Tfci;		
                }
                internal set
                {
                    this._Tfci = value;  
                }
            }
            
            /// <summary>
            /// LenTfci.
            /// </summary>
            /// <param name="LenTfci">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private byte _LenTfci;
            /// <summary>
            /// LenTfci.
            /// </summary>
            public byte LenTfci
            {
                get
                {
                    return this._LenTfci;		
                }
                internal set
                {
                    this._LenTfci = value;  
                }
            }
            
            /// <summary>
            /// LenTpc.
            /// </summary>
            /// <param name="LenTpc">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private byte _LenTpc;
            /// <summary>
            /// LenTpc.
            /// </summary>
            public byte LenTpc
            {
                get
                {
                    return this._LenTpc;		
                }
                internal set
                {
                    this._LenTpc = value;  
                }
            }
            
            /// <summary>
            /// LenSs.
            /// </summary>
            /// <param name="LenSs">Attribute value.</param>
            /// <returns>Attribute value.</returns>
            private byte _LenSs;
            /// <summary>
            /// LenSs.
            /// </summary>
            public byte LenSs
            {
                get
                {
                    return this._LenSs;		
                }
                internal set
                {
                    this._LenSs = value;  
                }
            }/// <summary>
            /// Decode.
            /// </summary>
            /// <param name="Cursor">Cursor</param>
            /// <returns></returns>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            uint validWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] validBytes = new byte[2];
            validBytes[0] = (byte)(((validWord >> 8) & 0xFF));
            validBytes[1] = (byte)(((validWord >> 0) & 0xFF));
            Cursor validCursor = new ReverseCursor(16, true);
            this.Valid = (NORRIRA.Decoder.Messages.Qualcomm.Valid)(DataBitConverter.ToUInt32BigEndian(validBytes, validCursor, 1));
                validCursor.Move(15);
            uint cctrchWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] cctrchBytes = new byte[2];
            cctrchBytes[0] = (byte)(((cctrchWord >> 8) & 0xFF));
            cctrchBytes[1] = (byte)(((cctrchWord >> 0) & 0xFF));
            Cursor cctrchCursor = new ReverseCursor(16, true);
                this.CctrchID = (byte)(DataBitConverter.ToUInt32BigEndian(cctrchBytes, cctrchCursor, 1));
                    this.CctrchTsIndex = (byte)(DataBitConverter.ToUInt32BigEndian(cctrchBytes, cctrchCursor, 4));
                    this.OffsetTpcBuf = (byte)(DataBitConverter.ToUInt32BigEndian(cctrchBytes, cctrchCursor, 7));
            cctrchCursor.Move(4);

                    this.Tpc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.Tfci = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.LenTfci = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    this.LenTpc = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    this.LenSs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                cursor.Move(8);

            }
        }
    }
}
