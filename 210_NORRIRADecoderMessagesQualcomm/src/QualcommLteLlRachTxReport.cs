namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [DisplayName("LL1 RACH Tx Report")]
    [Serializable()]
    [ParentMessage(45380, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.Lte_Radio_Power)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class QualcommLteLlRachTxReport : QualcommLteLogrecordMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlRachTxReport));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlRachTxReport(identity, data);
        }

        protected QualcommLteLlRachTxReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }


        byte  mVersion;
        public byte Version
        {
            
            get 
            { 
                return  mVersion; 
            } 
            internal set
            {                
                mVersion = value; 
            } 
        } 

        TagVersion2  mOptionalVersion2;
        public TagVersion2 OptionalVersion2
        {
            
            get 
            { 
                return  mOptionalVersion2; 
            } 
            internal set
            {                
                mOptionalVersion2 = value; 
            } 
        } 

        TagVersion3  mOptionalVersion3;
        public TagVersion3 OptionalVersion3
        {
            
            get 
            { 
                return  mOptionalVersion3; 
            } 
            internal set
            {                
                mOptionalVersion3 = value; 
            } 
        } 

        TagVersion4or5  mOptionalVersion4or5;
        public TagVersion4or5 OptionalVersion4or5
        {
            
            get 
            { 
                return  mOptionalVersion4or5; 
            } 
            internal set
            {                
                mOptionalVersion4or5 = value; 
            } 
        } 

        TagVersion6  mOptionalVersion6;
        public TagVersion6 OptionalVersion6
        {
            
            get 
            { 
                return  mOptionalVersion6; 
            } 
            internal set
            {                
                mOptionalVersion6 = value; 
            } 
        } 

        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if(true){                                                      
                            
                 Version = (byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ( Version < 2 || Version > 6 ) context.AddRangeFaultWarning("Version",  Version , "[2-6]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                
                                               
            }
            if(Version == 2){                                                   
                  
                TagVersion2 _struct = new TagVersion2();

 
_struct.Decode(frame, cursor, context); OptionalVersion2 = _struct;
            }
            if(Version == 3){                                                   
                  
                TagVersion3 _struct = new TagVersion3();

 
_struct.Decode(frame, cursor, context); OptionalVersion3 = _struct;
            }
            if(Version == 4 || Version == 5){                                                   
                  
                TagVersion4or5 _struct = new TagVersion4or5();
                
_struct.Decode(frame, cursor, context, Version); OptionalVersion4or5 = _struct;
            }
            if(Version == 6){                                                   
                  
                TagVersion6 _struct = new TagVersion6();


 
_struct.Decode(frame, cursor, context, Version); OptionalVersion6 = _struct;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagVersion2
        {
            ushort  mCurrentSfnSf;
            public ushort CurrentSfnSf
            {
                
                get 
                { 
                    return  mCurrentSfnSf; 
                } 
                internal set
                {                
                    mCurrentSfnSf = value; 
                } 
            } 

            byte  mPreambleSequence;
            public byte PreambleSequence
            {
                
                get 
                { 
                    return  mPreambleSequence; 
                } 
                internal set
                {                
                    mPreambleSequence = value; 
                } 
            } 

            ushort  mCyclicShift;
            public ushort CyclicShift
            {
                
                get 
                { 
                    return  mCyclicShift; 
                } 
                internal set
                {                
                    mCyclicShift = value; 
                } 
            } 

            byte  mPreambleFormat;
            public byte PreambleFormat
            {
                
                get 
                { 
                    return  mPreambleFormat; 
                } 
                internal set
                {                
                    mPreambleFormat = value; 
                } 
            } 

            byte  mFirstRbPrachOpp;
            public byte FirstRbPrachOpp
            {
                
                get 
                { 
                    return  mFirstRbPrachOpp; 
                } 
                internal set
                {                
                    mFirstRbPrachOpp = value; 
                } 
            } 

            byte  mStartRb;
            public byte StartRb
            {
                
                get 
                { 
                    return  mStartRb; 
                } 
                internal set
                {                
                    mStartRb = value; 
                } 
            } 

            sbyte  mPrachTransmitPower_dBm;
            public sbyte PrachTransmitPower_dBm
            {
                
                get 
                { 
                    return  mPrachTransmitPower_dBm; 
                } 
                internal set
                {                
                    mPrachTransmitPower_dBm = value; 
                } 
            } 

            ushort  mLogicalRoot_q;
            public ushort LogicalRoot_q
            {
                
                get 
                { 
                    return  mLogicalRoot_q; 
                } 
                internal set
                {                
                    mLogicalRoot_q = value; 
                } 
            } 

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {                                   
                    
                    Cursor cursor0 = new DataModel.ReverseCursor(32, true);
                    byte[] value00 = new Byte[4];

                    UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );  
                    value00[0] = (byte)((x >> 24) & (UInt32)0xFF);
                    value00[1] = (byte)((x >> 16) & (UInt32)0xFF);
                    value00[2] = (byte)((x >> 8) & (UInt32)0xFF);
                    value00[3] = (byte)((x >> 0) & (UInt32)0xFF);

                    cursor0.Move(8);
                    CurrentSfnSf = DataBitConverter.ToUInt16BigEndian(value00, cursor0);
                    cursor0.Move(8);
                    UInt32 value01 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );
                    byte[] value02 = new Byte[4];
                    Cursor cursor2 = new DataModel.ReverseCursor(32, true);

                    value02[0] = (byte)((value01 >> 24) & (UInt32)0xFF);
                    value02[1] = (byte)((value01 >> 16) & (UInt32)0xFF);
                    value02[2] = (byte)((value01 >> 8) & (UInt32)0xFF);
                    value02[3] = (byte)((value01 >> 0) & (UInt32)0xFF);

                    PreambleSequence = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 6);
                    
                    CyclicShift = (ushort)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 10);
                    if( CyclicShift > 839 ) context.AddRangeFaultWarning("CyclicShift",  CyclicShift , "[0-839]", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    
                    PreambleFormat = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 3);
                    if( PreambleFormat > 4 ) context.AddRangeFaultWarning("PreambleFormat",  PreambleFormat , "[0-4]", cursor.BitPosition - 3, cursor.BitPosition - 1);
                    
                    cursor2.Move(5);
                    FirstRbPrachOpp = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 7);
                    if( FirstRbPrachOpp > 110 ) context.AddRangeFaultWarning("FirstRbPrachOpp",  FirstRbPrachOpp , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    cursor2.Move(1);


                }
                {                                                       
                    
                    UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24 );  
                    byte[] _bytes = new Byte[3];
                    NORRIRA.DataModel.Cursor cursor1 = new NORRIRA.DataModel.ReverseCursor(24, true);
                    _bytes[0] = (byte)((x >> 16) & (UInt32)0xFF);
                    _bytes[1] = (byte)((x >> 8) & (UInt32)0xFF);
                    _bytes[2] = (byte)((x >> 0) & (UInt32)0xFF);

                    StartRb = (byte)DataBitConverter.ToUInt32BigEndian(_bytes, cursor1, 7);
                    if( StartRb > 110 ) context.AddRangeFaultWarning("StartRb",  StartRb , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    PrachTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(_bytes, cursor1, 7);
                    if( PrachTransmitPower_dBm < -50 || PrachTransmitPower_dBm > 45 ) context.AddRangeFaultWarning("PrachTransmitPower_dBm",  PrachTransmitPower_dBm , "-50-45", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    LogicalRoot_q = (ushort)DataBitConverter.ToUInt32BigEndian(_bytes, cursor1, 10);
                    if( LogicalRoot_q < 1 || LogicalRoot_q > 839 ) context.AddRangeFaultWarning("LogicalRoot_q",  LogicalRoot_q , "1-839", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    
                }
            }
        
            public TagVersion2()
            {
            }

        } 

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagVersion3
        {
            ushort  mCurrentSfnSf;
            public ushort CurrentSfnSf
            {
                
                get 
                { 
                    return  mCurrentSfnSf; 
                } 
                internal set
                {                
                    mCurrentSfnSf = value; 
                } 
            } 

            byte  mPreambleSequence;
            public byte PreambleSequence
            {
                
                get 
                { 
                    return  mPreambleSequence; 
                } 
                internal set
                {                
                    mPreambleSequence = value; 
                } 
            } 

            ushort  mCyclicShift;
            public ushort CyclicShift
            {
                
                get 
                { 
                    return  mCyclicShift; 
                } 
                internal set
                {                
                    mCyclicShift = value; 
                } 
            } 

            byte  mPreambleFormat;
            public byte PreambleFormat
            {
                
                get 
                { 
                    return  mPreambleFormat; 
                } 
                internal set
                {                
                    mPreambleFormat = value; 
                } 
            } 

            byte  mFirstRbPrachOpp;
            public byte FirstRbPrachOpp
            {
                
                get 
                { 
                    return  mFirstRbPrachOpp; 
                } 
                internal set
                {                
                    mFirstRbPrachOpp = value; 
                } 
            } 

            byte  mStartRb;
            public byte StartRb
            {
                
                get 
                { 
                    return  mStartRb; 
                } 
                internal set
                {                
                    mStartRb = value; 
                } 
            } 

            sbyte  mPrachTransmitPower_dBm;
            public sbyte PrachTransmitPower_dBm
            {
                
                get 
                { 
                    return  mPrachTransmitPower_dBm; 
                } 
                internal set
                {                
                    mPrachTransmitPower_dBm = value; 
                } 
            } 

            ushort  mLogicalRoot_q;
            public ushort LogicalRoot_q
            {
                
                get 
                { 
                    return  mLogicalRoot_q; 
                } 
                internal set
                {                
                    mLogicalRoot_q = value; 
                } 
            } 

            double  mTxRotator;
            /// <summary>
            /// Decoded with formula: ( 1.0 / (double)0x10000000 )
            /// </summary>
            public double TxRotator
            {
                
                get 
                { 
                    return  mTxRotator; 
                } 
                internal set
                {                
                    mTxRotator = value; 
                } 
            } 

            double  mTxResampler;
            /// <summary>
            /// Decoded with formula: ( 1.0 / (double)0x100000000 )
            /// </summary>
            public double TxResampler
            {
                
                get 
                { 
                    return  mTxResampler; 
                } 
                internal set
                {                
                    mTxResampler = value; 
                } 
            } 

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {                                   
                    
                    UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );  
                    byte[] value00 = new Byte[4];
                    
                    NORRIRA.DataModel.Cursor cursor1 = new NORRIRA.DataModel.ReverseCursor(32, true);
                    value00[0] = (byte)((x >> 24) & (UInt32)0xFF);
                    value00[1] = (byte)((x >> 16) & (UInt32)0xFF);
                    value00[2] = (byte)((x >> 8) & (UInt32)0xFF);
                    value00[3] = (byte)((x >> 0) & (UInt32)0xFF);

                    cursor1.Move(8);
                    CurrentSfnSf = DataBitConverter.ToUInt16BigEndian(value00, cursor1);
                    cursor1.Move(8);
                    UInt32 value01 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );
                    byte[] value02 = new Byte[4];
                    NORRIRA.DataModel.Cursor cursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);

                    value02[0] = (byte)((value01 >> 24) & (UInt32)0xFF);
                    value02[1] = (byte)((value01 >> 16) & (UInt32)0xFF);
                    value02[2] = (byte)((value01 >> 8) & (UInt32)0xFF);
                    value02[3] = (byte)((value01 >> 0) & (UInt32)0xFF);

                    PreambleSequence = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 6);
                    
                    CyclicShift = (ushort)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 10);
                    if( CyclicShift > 839 ) context.AddRangeFaultWarning("CyclicShift",  CyclicShift , "[0-839]", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    
                    PreambleFormat = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 3);
                    if( PreambleFormat > 4 ) context.AddRangeFaultWarning("PreambleFormat",  PreambleFormat , "[0-4]", cursor.BitPosition - 3, cursor.BitPosition - 1);
                    
                    cursor2.Move(5);
                    FirstRbPrachOpp = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 7);
                    if( FirstRbPrachOpp > 110 ) context.AddRangeFaultWarning("FirstRbPrachOpp",  FirstRbPrachOpp , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    cursor2.Move(1);


                }
                {                                                       
                    
                    UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24 );  
                    byte[] value00 = new Byte[3];
                    
                    NORRIRA.DataModel.Cursor cursor1 = new NORRIRA.DataModel.ReverseCursor(24, true);
                    value00[0] = (byte)((x >> 16) & (UInt32)0xFF);
                    value00[1] = (byte)((x >> 8) & (UInt32)0xFF);
                    value00[2] = (byte)((x >> 0) & (UInt32)0xFF);

                    StartRb = (byte)DataBitConverter.ToUInt32BigEndian(value00, cursor1, 7);
                    if( StartRb > 110 ) context.AddRangeFaultWarning("StartRb",  StartRb , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    PrachTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(value00, cursor1, 7);
                    if( PrachTransmitPower_dBm < -50 || PrachTransmitPower_dBm > 45 ) context.AddRangeFaultWarning("PrachTransmitPower_dBm",  PrachTransmitPower_dBm , "-50-45", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    LogicalRoot_q = (ushort)DataBitConverter.ToUInt32BigEndian(value00, cursor1, 10);
                    if( LogicalRoot_q < 1 || LogicalRoot_q > 839 ) context.AddRangeFaultWarning("LogicalRoot_q",  LogicalRoot_q , "1-839", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    
                }

                {

                    Func<UInt32, Double>  conv = delegate(UInt32 x)
                    { 
                        return x / (double)0x10000000;
                    };

                    TxRotator = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));

                }
                {

                    Func<UInt32, Double>  conv = delegate(UInt32 x)
                    { 
                        return x / (double)0x100000000;
                    };

                    TxResampler = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }
            }
        
            public TagVersion3()
            {
            }

        } 

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagVersion4or5
        {
            ushort  mCurrentSfnSf;
            public ushort CurrentSfnSf
            {
                
                get 
                { 
                    return  mCurrentSfnSf; 
                } 
                internal set
                {                
                    mCurrentSfnSf = value; 
                } 
            } 

            byte  mPreambleSequence;
            public byte PreambleSequence
            {
                
                get 
                { 
                    return  mPreambleSequence; 
                } 
                internal set
                {                
                    mPreambleSequence = value; 
                } 
            } 

            ushort  mCyclicShift;
            public ushort CyclicShift
            {
                
                get 
                { 
                    return  mCyclicShift; 
                } 
                internal set
                {                
                    mCyclicShift = value; 
                } 
            } 

            byte  mPreambleFormat;
            public byte PreambleFormat
            {
                
                get 
                { 
                    return  mPreambleFormat; 
                } 
                internal set
                {                
                    mPreambleFormat = value; 
                } 
            } 

            byte  mFirstRbPrachOpp;
            public byte FirstRbPrachOpp
            {
                
                get 
                { 
                    return  mFirstRbPrachOpp; 
                } 
                internal set
                {                
                    mFirstRbPrachOpp = value; 
                } 
            } 

            byte  mStartRb;
            public byte StartRb
            {
                
                get 
                { 
                    return  mStartRb; 
                } 
                internal set
                {                
                    mStartRb = value; 
                } 
            } 

            sbyte  mPrachTransmitPower_dBm;
            public sbyte PrachTransmitPower_dBm
            {
                
                get 
                { 
                    return  mPrachTransmitPower_dBm; 
                } 
                internal set
                {                
                    mPrachTransmitPower_dBm = value; 
                } 
            } 

            ushort  mLogicalRoot_q;
            public ushort LogicalRoot_q
            {
                
                get 
                { 
                    return  mLogicalRoot_q; 
                } 
                internal set
                {                
                    mLogicalRoot_q = value; 
                } 
            } 

            TagVersion4or5.TagVersion4  mOptionalVersion4;
            public TagVersion4or5.TagVersion4 OptionalVersion4
            {
                
                get 
                { 
                    return  mOptionalVersion4; 
                } 
                internal set
                {                
                    mOptionalVersion4 = value; 
                } 
            } 

            TagVersion4or5.TagVersion5  mOptionalVersion5;
            public TagVersion4or5.TagVersion5 OptionalVersion5
            {
                
                get 
                { 
                    return  mOptionalVersion5; 
                } 
                internal set
                {                
                    mOptionalVersion5 = value; 
                } 
            } 

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                {                                   
                    
                    UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );  
                    byte[] value00 = new Byte[4];
                    
                    NORRIRA.DataModel.Cursor cursor1 = new NORRIRA.DataModel.ReverseCursor(32, true);
                
                    value00[0] = (byte)((x >> 24) & (UInt32)0xFF);
                    value00[1] = (byte)((x >> 16) & (UInt32)0xFF);
                    value00[2] = (byte)((x >> 8) & (UInt32)0xFF);
                    value00[3] = (byte)((x >> 0) & (UInt32)0xFF);

                    cursor1.Move(8);
                    CurrentSfnSf = DataBitConverter.ToUInt16BigEndian(value00, cursor1);
                    cursor1.Move(8);
                    UInt32 value01 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );
                    byte[] value02 = new Byte[4];
                    NORRIRA.DataModel.Cursor cursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);

                    value02[0] = (byte)((value01 >> 24) & (UInt32)0xFF);
                    value02[1] = (byte)((value01 >> 16) & (UInt32)0xFF);
                    value02[2] = (byte)((value01 >> 8) & (UInt32)0xFF);
                    value02[3] = (byte)((value01 >> 0) & (UInt32)0xFF);

                    PreambleSequence = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 6);
                    
                    CyclicShift = (ushort)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 10);
                    if( CyclicShift > 839 ) context.AddRangeFaultWarning("CyclicShift",  CyclicShift , "[0-839]", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    
                    PreambleFormat = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 3);
                    if( PreambleFormat > 4 ) context.AddRangeFaultWarning("PreambleFormat",  PreambleFormat , "[0-4]", cursor.BitPosition - 3, cursor.BitPosition - 1);
                    cursor2.Move(5);
                    FirstRbPrachOpp = (byte)DataBitConverter.ToUInt32BigEndian(value02, cursor2, 7);
                    if( FirstRbPrachOpp > 110 ) context.AddRangeFaultWarning("FirstRbPrachOpp",  FirstRbPrachOpp , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    cursor2.Move(1);

                }
                {                                                       
                    
                    UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24 );  
                    byte[] value00 = new Byte[3];
                    NORRIRA.DataModel.Cursor cursor1 = new NORRIRA.DataModel.ReverseCursor(24, true);
                
                    value00[0] = (byte)((x >> 16) & (UInt32)0xFF);
                    value00[1] = (byte)((x >> 8) & (UInt32)0xFF);
                    value00[2] = (byte)((x >> 0) & (UInt32)0xFF);

                    StartRb = (byte)DataBitConverter.ToUInt32BigEndian(value00, cursor1, 7);
                    if( StartRb > 110 ) context.AddRangeFaultWarning("StartRb",  StartRb , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    PrachTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(value00, cursor1, 7);
                    if( PrachTransmitPower_dBm < -50 || PrachTransmitPower_dBm > 45 ) context.AddRangeFaultWarning("PrachTransmitPower_dBm",  PrachTransmitPower_dBm , "-50-45", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    LogicalRoot_q = (ushort)DataBitConverter.ToUInt32BigEndian(value00, cursor1, 10);
                    if( LogicalRoot_q < 1 || LogicalRoot_q > 839 ) context.AddRangeFaultWarning("LogicalRoot_q",  LogicalRoot_q , "1-839", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    
                }

                if(Version == 4){                   
                    
                    TagVersion4or5.TagVersion4 _struct = new TagVersion4or5.TagVersion4();

 
_struct.Decode(frame, cursor, context); OptionalVersion4 = _struct;
                }
                if(Version == 5){                   
                    
                    TagVersion4or5.TagVersion5 _struct = new TagVersion4or5.TagVersion5();

                    
_struct.Decode(frame, cursor, context); OptionalVersion5 = _struct;
                }
            }
        
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
            public class TagVersion4
            {
                double  mTxRotator;
                /// <summary>
                /// Decoded with formula: ( 1.0 / (double)0x10000000 )
                /// </summary>
                public double TxRotator
                {
                    
                    get 
                    { 
                        return  mTxRotator; 
                    } 
                    internal set
                    {                
                        mTxRotator = value; 
                    } 
                } 

                double  mTxResampler;
                /// <summary>
                /// Decoded with formula: ( 1.0 / (double)0x100000000 )
                /// </summary>
                public double TxResampler
                {
                    
                    get 
                    { 
                        return  mTxResampler; 
                    } 
                    internal set
                    {                
                        mTxResampler = value; 
                    } 
                } 

                double  mTxFreqError;
                /// <summary>
                /// Decoded with formula: ( 1.0 / (double)64 )
                /// </summary>
                public double TxFreqError
                {
                    
                    get 
                    { 
                        return  mTxFreqError; 
                    } 
                    internal set
                    {                
                        mTxFreqError = value; 
                    } 
                } 

                double  mTxPllDlFreqError;
                /// <summary>
                /// Decoded with formula: ( 1.0 / (double)64 )
                /// </summary>
                public double TxPllDlFreqError
                {
                    
                    get 
                    { 
                        return  mTxPllDlFreqError; 
                    } 
                    internal set
                    {                
                        mTxPllDlFreqError = value; 
                    } 
                } 

                ushort  mTxPllFcwInt;
                public ushort TxPllFcwInt
                {
                    
                    get 
                    { 
                        return  mTxPllFcwInt; 
                    } 
                    internal set
                    {                
                        mTxPllFcwInt = value; 
                    } 
                } 

                uint  mTxPllFcwFrac;
                public uint TxPllFcwFrac
                {
                    
                    get 
                    { 
                        return  mTxPllFcwFrac; 
                    } 
                    internal set
                    {                
                        mTxPllFcwFrac = value; 
                    } 
                } 

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {

                        Func<UInt32, Double>  conv = delegate(UInt32 x)
                        { 
                            return x / (double)0x10000000;
                        };

                        TxRotator = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));

                    }
                    {

                        Func<UInt32, Double>  conv = delegate(UInt32 x)
                        { 
                            return x / (double)0x100000000;
                        };

                        TxResampler = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    }
                    {

                        Func<UInt32, Double>  conv = delegate(UInt32 x)
                        { 
                            return x / (double)64;
                        };

                        TxFreqError = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    }
                    {

                        Func<UInt32, Double>  conv = delegate(UInt32 x)
                        { 
                            return x / (double)64;
                        };

                        TxPllDlFreqError = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    }
                    {                                                       
                        
                        Cursor cursor0 = new DataModel.ReverseCursor(32, true);
                        byte[] value00 = new Byte[4];

                        UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );  
                        value00[0] = (byte)((x >> 24) & (UInt32)0xFF);
                        value00[1] = (byte)((x >> 16) & (UInt32)0xFF);
                        value00[2] = (byte)((x >> 8) & (UInt32)0xFF);
                        value00[3] = (byte)((x >> 0) & (UInt32)0xFF);

                        TxPllFcwInt = (ushort)DataBitConverter.ToUInt32BigEndian(value00, cursor0, 12);
                        
                        TxPllFcwFrac = DataBitConverter.ToUInt32BigEndian(value00, cursor0, 20);
                        
                    }
                }
            
                public TagVersion4()
                {
                }

            } 
        
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
            public class TagVersion5
            {
                double  mTxResampler;
                /// <summary>
                /// Decoded with formula: ( 1.0 / (double)0x100000000 )
                /// </summary>
                public double TxResampler
                {
                    
                    get 
                    { 
                        return  mTxResampler; 
                    } 
                    internal set
                    {                
                        mTxResampler = value; 
                    } 
                } 

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {

                        Func<UInt32, Double>  conv = delegate(UInt32 x)
                        { 
                            return x / (double)0x100000000;
                        };

                        TxResampler = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    }
                }
            
                public TagVersion5()
                {
                }

            } 

        } 

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagVersion6
        {
            ushort  mCurrentSfnSf;
            public ushort CurrentSfnSf
            {
                
                get 
                { 
                    return  mCurrentSfnSf; 
                } 
                internal set
                {                
                    mCurrentSfnSf = value; 
                } 
            } 

            CarrierIndexTwoBits  mCarrierIndexTwoBits;
            public CarrierIndexTwoBits CarrierIndexTwoBits
            {
                
                get 
                { 
                    return  mCarrierIndexTwoBits; 
                } 
                internal set
                {                
                    mCarrierIndexTwoBits = value; 
                } 
            } 

            byte  mPreambleSequence;
            public byte PreambleSequence
            {
                
                get 
                { 
                    return  mPreambleSequence; 
                } 
                internal set
                {                
                    mPreambleSequence = value; 
                } 
            } 

            ushort  mCyclicShift;
            public ushort CyclicShift
            {
                
                get 
                { 
                    return  mCyclicShift; 
                } 
                internal set
                {                
                    mCyclicShift = value; 
                } 
            } 

            byte  mPreambleFormat;
            public byte PreambleFormat
            {
                
                get 
                { 
                    return  mPreambleFormat; 
                } 
                internal set
                {                
                    mPreambleFormat = value; 
                } 
            } 

            byte  mFirstRbPrachOpp;
            public byte FirstRbPrachOpp
            {
                
                get 
                { 
                    return  mFirstRbPrachOpp; 
                } 
                internal set
                {                
                    mFirstRbPrachOpp = value; 
                } 
            } 

            byte  mStartRb;
            public byte StartRb
            {
                
                get 
                { 
                    return  mStartRb; 
                } 
                internal set
                {                
                    mStartRb = value; 
                } 
            } 

            sbyte  mPrachTransmitPower_dBm;
            public sbyte PrachTransmitPower_dBm
            {
                
                get 
                { 
                    return  mPrachTransmitPower_dBm; 
                } 
                internal set
                {                
                    mPrachTransmitPower_dBm = value; 
                } 
            } 

            ushort  mLogicalRoot_q;
            public ushort LogicalRoot_q
            {
                
                get 
                { 
                    return  mLogicalRoot_q; 
                } 
                internal set
                {                
                    mLogicalRoot_q = value; 
                } 
            } 

            double  mTxResampler;
            /// <summary>
            /// Decoded with formula: ( 1.0 / (double)0x100000000 )
            /// </summary>
            public double TxResampler
            {
                
                get 
                { 
                    return  mTxResampler; 
                } 
                internal set
                {                
                    mTxResampler = value; 
                } 
            } 

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                {                                   
                    
                    UInt32 x = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );  
                    byte[] value00 = new Byte[4];
                    
                    NORRIRA.DataModel.Cursor cursor1 = new NORRIRA.DataModel.ReverseCursor(32, true);
                    value00[0] = (byte)((x >> 24) & (UInt32)0xFF);
                    value00[1] = (byte)((x >> 16) & (UInt32)0xFF);
                    value00[2] = (byte)((x >> 8) & (UInt32)0xFF);
                    value00[3] = (byte)((x >> 0) & (UInt32)0xFF);

                    cursor1.Move(8);
                    CurrentSfnSf = DataBitConverter.ToUInt16BigEndian(value00, cursor1);
                    int value01 = (int)DataBitConverter.ToUInt32BigEndian(value00, cursor1, 2);
                    this.CarrierIndexTwoBits = (CarrierIndexTwoBits) value01;
                    
                    cursor1.Move(6);
                    UInt32 value02 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 );
                    byte[] value03 = new Byte[4];
                    Cursor cursor4 = new DataModel.ReverseCursor(32, true);
                
                    value03[0] = (byte)((value02 >> 24) & (UInt32)0xFF);
                    value03[1] = (byte)((value02 >> 16) & (UInt32)0xFF);
                    value03[2] = (byte)((value02 >> 8) & (UInt32)0xFF);
                    value03[3] = (byte)((value02 >> 0) & (UInt32)0xFF);

                    PreambleSequence = (byte)DataBitConverter.ToUInt32BigEndian(value03, cursor4, 6);
                    
                    CyclicShift = (ushort)DataBitConverter.ToUInt32BigEndian(value03, cursor4, 10);
                    if( CyclicShift > 839 ) context.AddRangeFaultWarning("CyclicShift",  CyclicShift , "[0-839]", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    
                    PreambleFormat = (byte)DataBitConverter.ToUInt32BigEndian(value03, cursor4, 3);
                    if( PreambleFormat > 4 ) context.AddRangeFaultWarning("PreambleFormat",  PreambleFormat , "[0-4]", cursor.BitPosition - 3, cursor.BitPosition - 1);
                    cursor4.Move(5);
                    FirstRbPrachOpp = (byte)DataBitConverter.ToUInt32BigEndian(value03, cursor4, 7);
                    if( FirstRbPrachOpp > 110 ) context.AddRangeFaultWarning("FirstRbPrachOpp",  FirstRbPrachOpp , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                    
                    cursor4.Move(1);

                    {                                                       
                        
                        UInt32 value05 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24 );  
                        byte[] value06 = new Byte[3];
                        NORRIRA.DataModel.Cursor cursor7 = new NORRIRA.DataModel.ReverseCursor(24, true);
                
                        value06[0] = (byte)((value05 >> 16) & (UInt32)0xFF);
                        value06[1] = (byte)((value05 >> 8) & (UInt32)0xFF);
                        value06[2] = (byte)((value05 >> 0) & (UInt32)0xFF);

                        StartRb = (byte)DataBitConverter.ToUInt32BigEndian(value06, cursor7, 7);
                        if( StartRb > 110 ) context.AddRangeFaultWarning("StartRb",  StartRb , "[0-110]", cursor.BitPosition - 7, cursor.BitPosition - 1);
                        
                        PrachTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(value06, cursor7, 7);
                        if( PrachTransmitPower_dBm < -50 || PrachTransmitPower_dBm > 45 ) context.AddRangeFaultWarning("PrachTransmitPower_dBm",  PrachTransmitPower_dBm , "-50-45", cursor.BitPosition - 7, cursor.BitPosition - 1);
                        
                        LogicalRoot_q = (ushort)DataBitConverter.ToUInt32BigEndian(value06, cursor7, 10);
                        if( LogicalRoot_q < 1 || LogicalRoot_q > 839 ) context.AddRangeFaultWarning("LogicalRoot_q",  LogicalRoot_q , "1-839", cursor.BitPosition - 10, cursor.BitPosition - 1);
                        
                    }
                }
                {
                    
                    Func<UInt32, Double>  conv = delegate(UInt32 x)
                    { 
                        return x / (double)0x100000000;
                    };

                    TxResampler = conv(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }
            }

            public TagVersion6()
            {
            }

        } 
    }
}
