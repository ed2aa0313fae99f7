using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// GSM BSSAP CBCH Message.
	/// </summary>
	[Serializable]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[DisplayName( "Cell Broadcast Page" )]
	[Message( IdentityRepository.MessageIdentity.GsmCellBroadcastLayer3_Page )]
	[ParentMessage( ParentMessageRequirement.Mandatory, typeof( Layer3Message ) )]
	[MessagePath( "Layer 3 Messages;CBS" )]
	[Obfuscation( Exclude = true, Feature = "renaming" )]
	public class CellBroadcastLayer3Page : Layer3Message
	{
		protected static DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) { return InternalCreateMessage( manager, data, typeof( CellBroadcastLayer3Page ) ); }

		protected static DataModel.Message CreateMessage( IdentityRepository.MessageIdentity identity, Frame data ) { return new CellBroadcastLayer3Page(identity, data); }

		/// <summary>
		/// Creates a new Message with provided identity and data.
		/// </summary>
		/// <param name="identity">Message identity.</param>
		/// <param name="data">Associated data of this message.</param>
		protected CellBroadcastLayer3Page( IdentityRepository.MessageIdentity identity, Frame data ) : base( identity, data )
		{}

		/// <summary>
		///  CBC GSM Serial Number
		/// </summary>
		public IeCbsSerialNo serialNo { get; internal set; }

		/// <summary>
		///  CBC GSM Message Identifier
		/// </summary>
		public ushort MessageIdentifier { get; internal set; }

		/// <summary>
		///  CBC GSM Data Coding Scheme
		/// </summary>
		public IeCbsDataCodingScheme cbsDataCodingScheme { get; internal set; }

		/// <summary>
		///  CBC GSM Total Pages
		/// </summary>
		public byte TotalPages { get; internal set; }

		/// <summary>
		///  CBC GSM Page Number In Sequence
		/// </summary>
		public byte PageNumberInSequence { get; internal set; }

		/// <summary>
		///  Text/String if encoding is 7 bit (Values 0000 and 0001)
		/// </summary>
		public IeTextString_7bit Optionaltext_7bit { get; internal set; }

		/// <summary>
		///  Contents/Hex value if encoding is not 7 bit
		/// </summary>
		public IeHexString_8bit OptionalContents { get; internal set; }

		public override Layer3Protocol Protocol { get { return Layer3Protocol.Cbch; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var serialNoLocal = new IeCbsSerialNo();
            serialNoLocal.Decode(frame, cursor, context);
            serialNo = serialNoLocal;

            MessageIdentifier = frame.Data.ToUInt16BigEndian(cursor); 

            var cbsDataCodingSchemeLocal = new IeCbsDataCodingScheme();
            cbsDataCodingSchemeLocal.Decode(frame, cursor, context);
            cbsDataCodingScheme = cbsDataCodingSchemeLocal;

            TotalPages = (byte)frame.Data.ToUInt32BigEndian(cursor, 4); 

            PageNumberInSequence = (byte)frame.Data.ToUInt32BigEndian(cursor, 4); 

            if(cbsDataCodingScheme.CodingGroup == 0 || ((cbsDataCodingScheme.CodingGroup == 1) && (cbsDataCodingScheme.OptionalCODINGGROUP1.Language == 0)))
            {
                var optionaltext_7bitLocal = new IeTextString_7bit();
                optionaltext_7bitLocal.Decode(frame, cursor, context, 82);
                Optionaltext_7bit = optionaltext_7bitLocal;
            }
            else
            {
                var optionalcontentsLocal = new IeHexString_8bit();
                optionalcontentsLocal.Decode(frame, cursor, context, 82);
                OptionalContents = optionalcontentsLocal;
            }
        }
    }

	/// <summary>
    /// Information Element ARFCN LIST.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeARFCN_IndexArray
    {
		private ReadOnlyCollection<byte> m_indexList;

        public ReadOnlyCollection<byte> IndexList
        {
            get 
            {
                if (m_indexList == null)
                {
                    m_indexList = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_indexList;
            }
            internal set 
            { 
                m_indexList = value; 
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var indexListLocal = new List<byte>();
            for (int indexListIndex = 0; indexListIndex < 64; indexListIndex++)
            {
                indexListLocal.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 6)); 
                var tag = (uint)frame.Data.ToUInt32BigEndian(cursor, 1); 
                
				if (tag == 0) { break;}
            }
            
			IndexList = new ReadOnlyCollection<byte>(indexListLocal);

        }
     }
    
    /// <summary>
    /// Information Element MA.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeMA_BitmapArray
    {
		private ReadOnlyCollection<byte> m_bitmap;

        public ReadOnlyCollection<byte> Bitmap
        {
            get 
            {
                if (m_bitmap == null)
                {
                    m_bitmap = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_bitmap;
            }
            internal set 
            { 
                m_bitmap = value; 
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
        {
            var bitmapLocal = new List<byte>( (int)((Length + 1 <= 65 ? Length + 1 : 65)) );
            for (int bitmapIndex = 0; (bitmapIndex < 65) && (bitmapIndex < Length + 1) ; bitmapIndex++)
            {
                bitmapLocal.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 1)); 
            }
            
            Bitmap = new ReadOnlyCollection<byte>(bitmapLocal);
        }
    }
    
    /// <summary>
    /// Information Element RFL.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeRFL_NumberList
    {
		private ReadOnlyCollection<byte> m_rflNumberList;

        public ReadOnlyCollection<byte> RflNumberList
        {
            get 
            {
                if (m_rflNumberList == null)
                {
                    m_rflNumberList = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_rflNumberList;
            }
            internal set 
            { 
                m_rflNumberList = value; 
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var rflNumberListLocal = new List<byte>();
            for (int rflNumberListIndex = 0; rflNumberListIndex < 16; rflNumberListIndex++)
            {
                rflNumberListLocal.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 4)); 
                var tag = (uint)frame.Data.ToUInt32BigEndian(cursor, 1); 
                
				if (tag == 0) { break;}
            }
            
			RflNumberList = new ReadOnlyCollection<byte>(rflNumberListLocal);
        }
    }

    /// <summary>
    /// Information Element MOBILE ALLOCATION.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeGprsMobileAllocation
    {
        public byte HSN { get; internal set; }

        public byte rflFlag { get; internal set; }

        public IeRFL_NumberList OptionalrflList { get; internal set; }

        public byte maFlag { get; internal set; }

        public TagMA OptionalMA { get; internal set; }

        public TagARFCN OptionalARFCN { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HSN = (byte)frame.Data.ToUInt32BigEndian(cursor, 6); 

            rflFlag = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 

            if (rflFlag == 1)
            {
                var optionalrflListLocal = new IeRFL_NumberList();
                optionalrflListLocal.Decode(frame, cursor, context);
                OptionalrflList = optionalrflListLocal;
            }

            maFlag = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 

            switch (maFlag) 
            {
                case 0:
                    var optionalMALocal = new TagMA();
                    optionalMALocal.Decode(frame, cursor, context);
                    OptionalMA = optionalMALocal;
                    break;

                default:
                    var optionalARFCNLocal = new TagARFCN();
                    optionalARFCNLocal.Decode(frame, cursor, context);
                    OptionalARFCN = optionalARFCNLocal;
                    break;
            }


        }

        /// <summary>
        /// Information Element MA.
        /// </summary>
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagMA
        {
            public byte MA_Length { get; internal set; }

            public IeMA_BitmapArray MA_Bitmap { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MA_Length = (byte)frame.Data.ToUInt32BigEndian(cursor, 6); 

                var optionalMA_BitmapLocal = new IeMA_BitmapArray();
                optionalMA_BitmapLocal.Decode(frame, cursor, context, MA_Length);
                MA_Bitmap = optionalMA_BitmapLocal;
            }

        }

        /// <summary>
        /// Information Element ARFCN_LIST.
        /// </summary>
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagARFCN
        {
            public byte arfcnFlag { get; internal set; }

            public IeARFCN_IndexArray OptionalARFCN_IndexList { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                arfcnFlag = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 
                if (arfcnFlag == 1)
                {
                    var optionalARFCN_IndexListLocal = new IeARFCN_IndexArray();
                    optionalARFCN_IndexListLocal.Decode(frame, cursor, context);
                    OptionalARFCN_IndexList = optionalARFCN_IndexListLocal;
                }
            }

        }
    }
    
    /// <summary>
    /// Information Element SI13_PBCCH_LOCATION.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeSI13_PBCCH_LOCATION_Struct
    {
        public TagSI13_LOC OptionalSI13_LOC { get; internal set; }

        public TagPBCCH_LOC OptionalPBCCH_LOC { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bit = (uint)frame.Data.ToUInt32BigEndian(cursor, 1); 
            if (bit == 0)
            {
                var optionalSI13_LOCLocal = new TagSI13_LOC();
                optionalSI13_LOCLocal.Decode(frame, cursor, context);
                OptionalSI13_LOC = optionalSI13_LOCLocal;
            }
            else
            {
                var optionalPBCCH_LOCLocal = new TagPBCCH_LOC();
                optionalPBCCH_LOCLocal.Decode(frame, cursor, context);
                OptionalPBCCH_LOC = optionalPBCCH_LOCLocal;
            }
        }

        /// <summary>
        /// Information Element SI13_LOCATION.
        /// </summary>
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagSI13_LOC
        {
            public byte SI13_LOCATION { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SI13_LOCATION = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 
            }
        }

        /// <summary>
        /// Information Element PBCCH_LOCATION.
        /// </summary>
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagPBCCH_LOC
        {
            public byte PBCCH_LOCATION { get; internal set; }

            public byte PSI1_REPEAT_PERIOD { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PBCCH_LOCATION = (byte)frame.Data.ToUInt32BigEndian(cursor, 2); 

                PSI1_REPEAT_PERIOD = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            }
        }
    }
    
    /// <summary>
    /// Information Element HCS.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeHcsStruct
    {
        public byte PRIORITY_CLASS { get; internal set; }

        public byte HCS_THR { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PRIORITY_CLASS = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); 

            HCS_THR = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);
        }
    }

    /// <summary>
    /// Information Element TDD_CELL_INFORMATION.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeTddCellInformationFieldElement
    {
        public byte Diversity { get; internal set; }

        public byte SyncCase { get; internal set; }

        public byte CellParameter { get; internal set; }

        /// <summary>
        /// Information Element TDD_CELL_INFORMATION.
        /// </summary>
        [CLSCompliant(false)]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort data)
        {
            Diversity = (byte)((data & 0x100) >> 8);
            
            SyncCase = (byte)((data & 0x080) >> 7);
            
            CellParameter = (byte)((data & 0x07F) >> 0);
        }
    }
    
    /// <summary>
    /// Information Element Compact NCP2 property.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeCompactNcp2PropertyStruct
    {
        public byte SAME_RA_AS_SERVING_CELL { get; internal set; }

        public byte CELL_BAR_ACCESS_2 { get; internal set; }

        public byte BCC { get; internal set; }

        public TagTG OptionalTG { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SAME_RA_AS_SERVING_CELL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 

            CELL_BAR_ACCESS_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 

            BCC = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); 
            
            var coding = (uint)frame.Data.ToUInt32BigEndian(cursor, 1); 
            if (coding == 1)
            {
                var optionalTGLocal = new TagTG();
                optionalTGLocal.Decode(frame, cursor, context);
                OptionalTG = optionalTGLocal;
            }
        }

        /// <summary>
        /// Information Element TIME_GROUP.
        /// </summary>
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagTG
        {
            public byte TIME_GROUP { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TIME_GROUP = (byte)frame.Data.ToUInt32BigEndian(cursor, 2); 
            }
        }
    }
    
	/// <summary>
    /// Information Element FDD_CELL_INFORMATION.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeFddCellInformationFieldElement
    {
        public byte Diversity { get; internal set; }

        public ushort ScramblingCode { get; internal set; }

        /// <summary>
        /// Information Element FDD_CELL_INFORMATION.
        /// </summary>
        [CLSCompliant(false)]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort data)
        {
            Diversity = (byte)((data & 0x200) >> 9);
            
            ScramblingCode = (ushort)((data & 0x1FF) >> 0);            
        }
    }
    
    /// <summary>
    /// Information Element Direct Encoding 2.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeDirectEncoding2Struct
    {
        public byte MAIO { get; internal set; }

        public byte HSN { get; internal set; }

        public byte length { get; internal set; }

        public IeFrequencyList_ValuePart frequencyList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MAIO = (byte)frame.Data.ToUInt32BigEndian(cursor, 6); 

            HSN = (byte)frame.Data.ToUInt32BigEndian(cursor, 6); 

            length = (byte)frame.Data.ToUInt32BigEndian(cursor, 4); 
            cursor.PushBitLimit(8 * (length + 3));
            try
            {
                var frequencyListLocal = new IeFrequencyList_ValuePart();
                frequencyListLocal.Decode(frame, cursor, context, (byte)(length + 3));
                frequencyList = frequencyListLocal;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    
    /// <summary>
    /// Information Element Direct Encoding 1.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeDirectEncoding1Struct
    {
        public byte MAIO { get; internal set; }

        public IeGprsMobileAllocation MobAlloc { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MAIO = (byte)frame.Data.ToUInt32BigEndian(cursor, 6); 

            var mobAllocLocal = new IeGprsMobileAllocation();
            mobAllocLocal.Decode(frame, cursor, context);
            MobAlloc = mobAllocLocal;
        }
    }
    
    /// <summary>
    /// Information Element IE_TIMESLOT_ALLOCATION
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeIE_TIMESLOT_ALLOCATION
    {
		private ReadOnlyCollection<byte> m_tIMESLOT_ALLOCATION;

        public ReadOnlyCollection<byte> TIMESLOT_ALLOCATION
        {
            get 
            {
                if (m_tIMESLOT_ALLOCATION == null)
                {
                    m_tIMESLOT_ALLOCATION = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_tIMESLOT_ALLOCATION;
            }
            internal set 
            { 
                m_tIMESLOT_ALLOCATION = value; 
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tIMESLOT_ALLOCATIONLocal = new List<byte>( (int)((8)) );
            for (int tIMESLOT_ALLOCATIONIndex = 0; tIMESLOT_ALLOCATIONIndex < 8; tIMESLOT_ALLOCATIONIndex++)
            {
                tIMESLOT_ALLOCATIONLocal.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 1)); 
            }
            
            TIMESLOT_ALLOCATION = new ReadOnlyCollection<byte>(tIMESLOT_ALLOCATIONLocal);
        }
    }
	
	/// <summary>
    /// Information Element NCP2 property.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeNcp2PropertyStruct
    {
        public byte SAME_RA_AS_SERVING_CELL { get; internal set; }

        public byte CELL_BAR_ACCESS_2 { get; internal set; }

        public byte BCC { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SAME_RA_AS_SERVING_CELL = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 

            CELL_BAR_ACCESS_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 

            BCC = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
        }
    }
    
    /// <summary>
    /// Information Element Indirect Encoding.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeIndirectEncodingStruct
    {
        public byte MAIO { get; internal set; }

        public byte ma_number { get; internal set; }

        public byte ChangeMark1Flag { get; internal set; }

        public TagCM1 OptionalCM1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MAIO = (byte)frame.Data.ToUInt32BigEndian(cursor, 6); 

            ma_number = (byte)frame.Data.ToUInt32BigEndian(cursor, 4); 

            ChangeMark1Flag = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 
            if (ChangeMark1Flag == 1)
            {
                var optionalCM1Local = new TagCM1();
                optionalCM1Local.Decode(frame, cursor, context);
                OptionalCM1 = optionalCM1Local;
            }
        }

        /// <summary>
        /// Information Element CM1.
        /// </summary>
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagCM1
        {
            public byte ChangeMark1 { get; internal set; }

            public byte ChangeMark2Flag { get; internal set; }

            public TagCM2 OptionalCM2 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ChangeMark1 = (byte)frame.Data.ToUInt32BigEndian(cursor, 2); 

                ChangeMark2Flag = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); 
                if (ChangeMark2Flag == 1)
                {
                    var optionalCM2Local = new TagCM2();
                    optionalCM2Local.Decode(frame, cursor, context);
                    OptionalCM2 = optionalCM2Local;
                }
            }

            /// <summary>
            /// Information Element CM2.
            /// </summary>
            [Serializable]
            [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
            public class TagCM2
            {
                public byte ChangeMark2 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ChangeMark2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 2); 
                }
            }

        }
    }

    /// <summary>
    /// Information Element Rel Frame Number.
    /// </summary>
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeRelFrameNumber
    {
        public ushort K { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            K = (ushort)frame.Data.ToUInt32BigEndian(cursor, 13); 
        }
    }
}
