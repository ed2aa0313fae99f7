/*
 * Decodes the SRS power info report. After the base class decode, DecodeMessage checks whether any
 * bits remain. If they do, a TagReportedData reads a 32-bit message ID, a 16-bit record count and
 * 16 skipped bits, then decodes up to 25 SrsPowerInfoElement records in sequence from the same
 * cursor. Each record reads its fields in a fixed order and adds a range-fault warning to the
 * decoder context for out-of-range values, without stopping or changing the decode. The result is
 * exposed as OptionalReportedData, which stays null when no bits are left after the base part.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ Serializable ]
    [ GeneratedCode( "EMPSL", "2.0 (C#.NET)" ) ]
    [ Message( MessageIdentity.HI_SILICON_SRS_POWER_INFO ) ]
    [ DisplayName( "SRS Power Info" )]
    [ MessagePath( @"Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages" )]
    [ ParentMessage( typeof( HiSiliconReportedDataMessage ), 793 ) ]
    public class HiSiliconSrsPowerInfo : HiSiliconReportedDataMessage
    {
        #region IdentifyMessage Functions
        /// <summary>
        /// Passes only the manager, the frame and this class's type to InternalCreateMessage; the
        /// cursor and context parameters are not used.
        /// </summary>
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, 
                                                     Frame data, 
                                                     MessageIdentificationContext context )
        {
            return InternalCreateMessage( manager, data, typeof( HiSiliconSrsPowerInfo ) );
        }
        
        /// <summary>
        /// Creates an undecoded instance, so OptionalReportedData remains null until DecodeMessage
        /// finds payload bits.
        /// </summary>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new HiSiliconSrsPowerInfo( identity, data );
        }
        #endregion
        
        #region Members
        /// <summary>
        /// This field stays null unless DecodeMessage found bits left after the base decode, so
        /// readers must check for null before using it.
        /// </summary>
        TagReportedData m_optionalReportedData;
        #endregion

        #region Constructors
        protected HiSiliconSrsPowerInfo( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }
        #endregion

        #region Internal Properties
        #region OptionalReportedData
        public TagReportedData OptionalReportedData
        {
            get 
            {
                return m_optionalReportedData;
            }
            internal set 
            {
                m_optionalReportedData = value;
            }
        }
        #endregion
        #endregion

        #region Methods
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, 
                                                                DecoderContext context )
        {
            // The base decode runs first on the shared cursor, so the BitsLeft test below measures
            // only what remains after the base part.
            base.DecodeMessage( frame, cursor, context );
            // The object is created before the check but assigned only when data remains, so an
            // empty payload leaves the property null rather than holding a record with zero
            // values.
            var reportedData = new TagReportedData();
            // Any remaining bit, even one, triggers the full payload decode; with zero bits left
            // the payload counts as absent.
            if( cursor.BitsLeft > 0 )
            {
                reportedData.Decode( frame, cursor, context );
                OptionalReportedData = reportedData;
            }
        }
        #endregion

        #region Private/Internal Classes
        #region TagReportedData
        /// <summary>
        /// Holds the report payload: a header with a message ID and a record count, followed by the
        /// list of per-record power values.
        /// </summary>
        [ Serializable ]
        [ GeneratedCode( "EMPSL", "2.0 (C#.NET)" ) ]
        public class TagReportedData
        {
            /// <summary>
            /// This field is null until Decode or the setter assigns it; the getter replaces null
            /// with an empty collection.
            /// </summary>
            private ReadOnlyCollection<SrsPowerInfoElement> m_srsPowerInfo;
            uint m_messageId;
            ushort m_recordNum;
            
            #region Public Properties
            #region MessageId
            public uint MessageId
            {
                get 
                {
                    return m_messageId;
                }
                internal set 
                {
                    m_messageId = value;
                }
            }
            #endregion
            #region RecordNum
            public ushort RecordNum
            {
                get 
                {
                    return m_recordNum;
                }
                internal set 
                {
                    m_recordNum = value;
                }
            }
            #endregion
            #region SrsPowerInfo
            public ReadOnlyCollection<SrsPowerInfoElement> SrsPowerInfo
            {
                get 
                {
	                // The getter substitutes an empty read-only list and caches it in the field,
	                // so callers never get null even when Decode never ran.
	                if(m_srsPowerInfo == null)
	                    m_srsPowerInfo = new ReadOnlyCollection<SrsPowerInfoElement>(new List<SrsPowerInfoElement>());
	                return m_srsPowerInfo;
                }
                internal set 
                {
                    m_srsPowerInfo = value;
                }
            }
            #endregion
            #endregion

            #region Methods
            /// <summary>
            /// Reads the header and then the records in wire order from the shared cursor. A
            /// RecordNum above 25 is reported but decoding goes on with the first 25 records. For
            /// example, RecordNum 30 gives one warning and 25 elements, RecordNum 3 gives three
            /// elements, and RecordNum 0 gives an empty list.
            /// </summary>
            public void Decode( DataFrame frame, Cursor cursor, 
                                                 DecoderContext context )
            {                
                MessageId = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                RecordNum = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
                // The warning is raised before cursor.Move, so BitPosition - 16 to BitPosition - 1
                // still spans the RecordNum field just read. Placing it after the skip would point
                // the warning at the 16 skipped bits instead.
                if( RecordNum > 25 )
                {
                    context.AddRangeFaultWarning("Invalid RecordNum",RecordNum,"25 expected",cursor.BitPosition - 16,cursor.BitPosition - 1);
                }
                // Skips 16 bits between the record count and the first record; without this every
                // element would start two bytes early.
                cursor.Move( 16 );
                // The capacity uses the same clamp as the loop, min(RecordNum, 25), so the list
                // never grows beyond its initial size.
                List<SrsPowerInfoElement> elements = new List<SrsPowerInfoElement>( ( RecordNum > 25 ) ? 25 : RecordNum );
                // Both bounds are needed: RecordNum limits the loop to the declared count, and 25
                // caps an oversized count even after the warning has fired.
                for( int i = 0; ( i < 25 ) && ( i < RecordNum ); i++ )
                {
                    // Each element continues from where the previous one left the cursor, so
                    // records must be decoded strictly in order.
                    SrsPowerInfoElement element = new SrsPowerInfoElement();
                    element.Decode( frame, cursor, context );
                    elements.Add( element );
                }
                // The list is wrapped read-only so consumers cannot change the decoded records,
                // and the property setter is internal.
                SrsPowerInfo = new ReadOnlyCollection<SrsPowerInfoElement>( elements );
            }
            #endregion
            
            #region Private/Internal Classes
            #region SrsPowerInfoElement
            /// <summary>
            /// One SRS power record of 20 bytes: a 16-bit system frame number, an 8-bit subframe
            /// number, 8 skipped bits, then eight 16-bit values, four of which are signed.
            /// </summary>
            [ Serializable ]
            [ GeneratedCode( "EMPSL", "2.0 (C#.NET)" ) ]
            public class SrsPowerInfoElement
            {
                #region Members
                /// <summary>
                /// These fields hold the raw values as read, with no scaling or unit conversion,
                /// and they keep out-of-range values unchanged.
                /// </summary>
                ushort m_systemFrameNumber;
                byte m_subframeNumber;
                ushort m_srsRbNum;
                ushort m_mSrs;
                short m_p0;
                ushort m_alf;
                short m_fi;
                ushort m_pathLoss;
                short m_srsOffset;
                short m_txPower;
                #endregion

                #region Public Properties
                #region SystemFrameNumber
                public ushort SystemFrameNumber
                {
                    get 
                    {
                        return m_systemFrameNumber;
                    }
                    internal set 
                    {
                        m_systemFrameNumber = value;
                    }
                }
                #endregion
                #region SubframeNumber
                public byte SubframeNumber
                {
                    get 
                    {
                        return m_subframeNumber;
                    }
                    internal set 
                    {
                        m_subframeNumber = value;
                    }
                }
                #endregion
                #region SrsRbNum
                public ushort SrsRbNum
                {
                    get 
                    {
                        return m_srsRbNum;
                    }
                    internal set 
                    {
                        m_srsRbNum = value;
                    }
                }
                #endregion
                #region MSrs
                public ushort MSrs
                {
                    get 
                    {
                        return m_mSrs;
                    }
                    internal set 
                    {
                        m_mSrs = value;                        
                    }
                }
                #endregion
                #region P0
                public short P0
                {
                    get 
                    {
                        return m_p0;
                    }
                    internal set 
                    {
                        m_p0 = value;
                    }
                }
                #endregion
                #region Alf
                public ushort Alf
                {
                    get 
                    {
                        return m_alf;
                    }
                    internal set 
                    {
                        m_alf = value;
                    }
                }
                #endregion
                #region Fi
                public short Fi
                {
                    get 
                    {
                        return m_fi;
                    }
                    internal set 
                    {
                        m_fi = value;
                    }
                }
                #endregion
                #region PathLoss
                public ushort PathLoss
                {
                    get 
                    {
                        return m_pathLoss;
                    }
                    internal set 
                    {
                        m_pathLoss = value;
                    }
                }
                #endregion
                #region SrsOffset
                public short SrsOffset
                {
                    get
                    {
                        return m_srsOffset;
                    }
                    internal set
                    {
                        m_srsOffset = value;
                    }
                }
                #endregion
                #region TxPower
                public short TxPower
                {
                    get 
                    {
                        return m_txPower;
                    }
                    internal set 
                    {
                        m_txPower = value;
                    }
                }
                #endregion
                #endregion

                #region Methods
                /// <summary>
                /// Reads every field in a fixed order. Each range check only adds a warning to the
                /// context while the value is still stored, so a bad record is kept and the next
                /// record still starts after this one's full length.
                /// </summary>
                public void Decode( DataFrame frame, Cursor cursor, 
                                                 DecoderContext context )
                {
                    SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
                    // The warning span BitPosition - 16 to BitPosition - 1 marks the 16 bits just
                    // read; the 8-bit subframe check below uses BitPosition - 8 instead. Values 0
                    // to 1023 pass, and 1024 or more adds a warning.
                    if( SystemFrameNumber > 1023 )
                        context.AddRangeFaultWarning( "Invalid SystemFrameNumber", SystemFrameNumber,
                                                                      "expected < 1023",
                                                                      cursor.BitPosition - 16, 
                                                                      cursor.BitPosition - 1 );
                    SubframeNumber = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
                    if( SubframeNumber > 9 )
                        context.AddRangeFaultWarning( "Invalid SubframeNumber", SubframeNumber, 
                            "expected < 10", cursor.BitPosition - 8, cursor.BitPosition - 1 );
                    // Skips one byte after the subframe number so the following 16-bit fields
                    // start at their proper offsets; removing it would shift every later field by
                    // 8 bits.
                    cursor.Move( 8 );
                    SrsRbNum = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
                    if( SrsRbNum > 100 )
                        context.AddRangeFaultWarning( "Invalid SrsRbNum", SrsRbNum, 
                            "expected <= 100", cursor.BitPosition - 16, 
                            cursor.BitPosition - 1 );
                    MSrs = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
                    if( MSrs > 20 )
                        context.AddRangeFaultWarning( "Invalid MSrs", MSrs, 
                            "expected <= 20", cursor.BitPosition - 16, 
                            cursor.BitPosition - 1 );
                    // P0, Fi, SrsOffset and TxPower are read as signed 16-bit values, so the raw
                    // bytes 0xFFFF become -1; the other 16-bit fields are unsigned.
                    P0 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
                    Alf = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
                    if( Alf > 7 )
                        context.AddRangeFaultWarning( "Invalid Alf", Alf, 
                            "expected <= 7", cursor.BitPosition - 16, 
                            cursor.BitPosition - 1 );
                    // P0, Fi and PathLoss get no range check, so any value is stored without a
                    // warning.
                    Fi = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
                    PathLoss = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
                    SrsOffset = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
                    // The check is two-sided and inclusive: -11 and 12 pass, while -12 or 13 adds
                    // a warning.
                    if( SrsOffset < -11 || SrsOffset > 12 )
                        context.AddRangeFaultWarning( "Invalid Srs Offset", SrsOffset, 
                            "expected -11 to 12", cursor.BitPosition - 16, 
                            cursor.BitPosition - 1 );
                    TxPower = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
                    // Accepts -40 through 23 inclusive; 24 or -41 adds a warning, but TxPower
                    // still keeps the value as read.
                    if( TxPower < -40 || TxPower > 23 )
                    context.AddRangeFaultWarning( "Invalid TxPower", TxPower, 
                            "expected >= -40 and <= 23", cursor.BitPosition - 16, 
                            cursor.BitPosition - 1 );
                }
                #endregion
            }
            #endregion
            #endregion
        }
        #endregion
        #endregion
    }
}
