using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Information Element definitions
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDL_TS_ChannelisationCodesShort_VHCR
    {        
        
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        	this._choice_2 =
        			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        	
        	switch( _choice_2 )
        	{
        		case 0:
        			Tagconsecutive tcvconsecutive1 = new Tagconsecutive();
        			tcvconsecutive1.Decode(frame, cursor, context); 
        			this.Optionalconsecutive = tcvconsecutive1;
        			break;
        		
        		case 1:
        			Tagbitmap tcvbitmap2 = new Tagbitmap();
        			tcvbitmap2.Decode(frame, cursor, context); 
        			this.Optionalbitmap = tcvbitmap2;
        			break;
        	}
        }
        
        public byte _choice_2
        {
        	get;
        	internal set;
        }
        
        public Tagconsecutive Optionalconsecutive
        {
        	get;
        	internal set;
        }
        
        public Tagbitmap Optionalbitmap
        {
        	get;
        	internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagconsecutive
        {
        
        
        
        	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	{
                	int _temp =
                    	(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                	this.firstChannelisationCode = (DL_TS_ChannelisationCode_VHCR)_temp;
                }

            	{
                	int _temp =
                    	(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                	this.lastChannelisationCode = (DL_TS_ChannelisationCode_VHCR)_temp;
                }

            }
        	
        	public DL_TS_ChannelisationCode_VHCR firstChannelisationCode
        	{
        		get;
        		internal set;
        	}
        	
        	public DL_TS_ChannelisationCode_VHCR lastChannelisationCode
        	{
        		get;
        		internal set;
        	}
    	}
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagbitmap
        {
        
        
        
        	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	this.bitmap_chCode32_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode31_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode30_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode29_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode28_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode27_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode26_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode25_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode24_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode23_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode22_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode21_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode20_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode19_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode18_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode17_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode16_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode15_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode14_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode13_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode12_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode11_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode10_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode9_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode8_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode7_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode6_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode5_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode4_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode3_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode2_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            	this.bitmap_chCode1_SF32 =
                	(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);    
            }
        	
        	public byte bitmap_chCode32_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode31_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode30_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode29_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode28_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode27_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode26_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode25_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode24_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode23_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode22_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode21_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode20_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode19_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode18_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode17_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode16_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode15_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode14_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode13_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode12_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode11_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode10_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode9_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode8_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode7_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode6_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode5_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode4_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode3_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode2_SF32
        	{
        		get;
        		internal set;
        	}
        	
        	public byte bitmap_chCode1_SF32
        	{
        		get;
        		internal set;
        	}
    	}
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeGLONASSclockModel
    {
        private ReadOnlyCollection<byte> m__BitStringArray_gloTau;
        private ReadOnlyCollection<byte> m__BitStringArray_gloGamma;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
        	get;
        	internal set;
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloTau
        {
            get
            {
                if (m__BitStringArray_gloTau == null)
                {
                    m__BitStringArray_gloTau =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloTau;
            }
            
            internal set
            {
                m__BitStringArray_gloTau = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloGamma
        {
            get
            {
                if (m__BitStringArray_gloGamma == null)
                {
                    m__BitStringArray_gloGamma =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloGamma;
            }
            
            internal set
            {
                m__BitStringArray_gloGamma = value;
            }
        }
        
        public TaggloDeltaTau OptionalgloDeltaTau
        {
        	get;
        	internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap bitmapOfOptionalFlags34 = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags34.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags34;
            
            List<byte> _listOfValstgloTau = new List<byte>(22);
            for( int _index = 0; _index < 22; _index++ )
            {
            	_listOfValstgloTau.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloTau =
                new ReadOnlyCollection<byte>(_listOfValstgloTau);
            
            List<byte> _listOfValstgloGamma = new List<byte>(11);
            for( int _index = 0; _index < 11; _index++ )
            {
            	_listOfValstgloGamma.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloGamma =
                new ReadOnlyCollection<byte>(_listOfValstgloGamma);
            
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x0))
			{
                TaggloDeltaTau tcvgloDeltaTau35 = new TaggloDeltaTau();
                tcvgloDeltaTau35.Decode(frame, cursor, context); 
                this.OptionalgloDeltaTau = tcvgloDeltaTau35;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TaggloDeltaTau
        {
            private ReadOnlyCollection<byte> m__BitStringArray_gloDeltaTau;
            
            public ReadOnlyCollection<byte> _BitStringArray_gloDeltaTau
            {
                get
                {
                    if (m__BitStringArray_gloDeltaTau == null)
                    {
                        m__BitStringArray_gloDeltaTau =
                            new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_gloDeltaTau;
                }
                
                internal set
                {
                    m__BitStringArray_gloDeltaTau = value;
                }
            }
            

        	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	List<byte> _listOfValsgloDeltaTau = new List<byte>(5);
            	for( int _index = 0; _index < 5; _index++ )
            	{
            		_listOfValsgloDeltaTau.Add(
            				(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            	}
            	_BitStringArray_gloDeltaTau =
                	new ReadOnlyCollection<byte>(_listOfValsgloDeltaTau);
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNavModel_GLONASSecef
    {
        private ReadOnlyCollection<byte> m__BitStringArray_gloEn;
        private ReadOnlyCollection<byte> m__BitStringArray_gloP1;
        private ReadOnlyCollection<byte> m__BitStringArray_gloP2;
        private ReadOnlyCollection<byte> m__BitStringArray_gloX;
        private ReadOnlyCollection<byte> m__BitStringArray_gloXdot;
        private ReadOnlyCollection<byte> m__BitStringArray_gloXdotdot;
        private ReadOnlyCollection<byte> m__BitStringArray_gloY;
        private ReadOnlyCollection<byte> m__BitStringArray_gloYdot;
        private ReadOnlyCollection<byte> m__BitStringArray_gloYdotdot;
        private ReadOnlyCollection<byte> m__BitStringArray_gloZ;
        private ReadOnlyCollection<byte> m__BitStringArray_gloZdot;
        private ReadOnlyCollection<byte> m__BitStringArray_gloZdotdot;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
        	get;
        	internal set;
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloEn
        {
            get
            {
                if (m__BitStringArray_gloEn == null)
                {
                    m__BitStringArray_gloEn =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloEn;
            }
            
            internal set
            {
                m__BitStringArray_gloEn = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloP1
        {
            get
            {
                if (m__BitStringArray_gloP1 == null)
                {
                    m__BitStringArray_gloP1 =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloP1;
            }
            
            internal set
            {
                m__BitStringArray_gloP1 = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloP2
        {
            get
            {
                if (m__BitStringArray_gloP2 == null)
                {
                    m__BitStringArray_gloP2 =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloP2;
            }
            
            internal set
            {
                m__BitStringArray_gloP2 = value;
            }
        }
        
        public TaggloM OptionalgloM
        {
        	get;
        	internal set;
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloX
        {
            get
            {
                if (m__BitStringArray_gloX == null)
                {
                    m__BitStringArray_gloX =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloX;
            }
            
            internal set
            {
                m__BitStringArray_gloX = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloXdot
        {
            get
            {
                if (m__BitStringArray_gloXdot == null)
                {
                    m__BitStringArray_gloXdot =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloXdot;
            }
            
            internal set
            {
                m__BitStringArray_gloXdot = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloXdotdot
        {
            get
            {
                if (m__BitStringArray_gloXdotdot == null)
                {
                    m__BitStringArray_gloXdotdot =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloXdotdot;
            }
            
            internal set
            {
                m__BitStringArray_gloXdotdot = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloY
        {
            get
            {
                if (m__BitStringArray_gloY == null)
                {
                    m__BitStringArray_gloY =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloY;
            }
            
            internal set
            {
                m__BitStringArray_gloY = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloYdot
        {
            get
            {
                if (m__BitStringArray_gloYdot == null)
                {
                    m__BitStringArray_gloYdot =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloYdot;
            }
            
            internal set
            {
                m__BitStringArray_gloYdot = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloYdotdot
        {
            get
            {
                if (m__BitStringArray_gloYdotdot == null)
                {
                    m__BitStringArray_gloYdotdot =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloYdotdot;
            }
            
            internal set
            {
                m__BitStringArray_gloYdotdot = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloZ
        {
            get
            {
                if (m__BitStringArray_gloZ == null)
                {
                    m__BitStringArray_gloZ =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloZ;
            }
            
            internal set
            {
                m__BitStringArray_gloZ = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloZdot
        {
            get
            {
                if (m__BitStringArray_gloZdot == null)
                {
                    m__BitStringArray_gloZdot =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloZdot;
            }
            
            internal set
            {
                m__BitStringArray_gloZdot = value;
            }
        }
        
        public ReadOnlyCollection<byte> _BitStringArray_gloZdotdot
        {
            get
            {
                if (m__BitStringArray_gloZdotdot == null)
                {
                    m__BitStringArray_gloZdotdot =
                        new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_gloZdotdot;
            }
            
            internal set
            {
                m__BitStringArray_gloZdotdot = value;
            }
        }
        

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap bitmapOfOptionalFlags36 = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags36.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags36;
            
            List<byte> _listOfValstgloEn = new List<byte>(5);
            for( int _index = 0; _index < 5; _index++ )
            {
            	_listOfValstgloEn.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloEn =
                new ReadOnlyCollection<byte>(_listOfValstgloEn);
            
            List<byte> _listOfValstgloP1 = new List<byte>(2);
            for( int _index = 0; _index < 2; _index++ )
            {
            	_listOfValstgloP1.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloP1 =
                new ReadOnlyCollection<byte>(_listOfValstgloP1);
            
            List<byte> _listOfValstgloP2 = new List<byte>(1);
            for( int _index = 0; _index < 1; _index++ )
            {
            	_listOfValstgloP2.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloP2 =
                new ReadOnlyCollection<byte>(_listOfValstgloP2);
            
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x0))
			{
                TaggloM tcvgloM37 = new TaggloM();
                tcvgloM37.Decode(frame, cursor, context); 
                this.OptionalgloM = tcvgloM37;
            }
            
            List<byte> _listOfValstgloX = new List<byte>(27);
            for( int _index = 0; _index < 27; _index++ )
            {
            	_listOfValstgloX.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloX =
                new ReadOnlyCollection<byte>(_listOfValstgloX);
            
            List<byte> _listOfValstgloXdot = new List<byte>(24);
            for( int _index = 0; _index < 24; _index++ )
            {
            	_listOfValstgloXdot.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloXdot =
                new ReadOnlyCollection<byte>(_listOfValstgloXdot);
            
            List<byte> _listOfValstgloXdotdot = new List<byte>(5);
            for( int _index = 0; _index < 5; _index++ )
            {
            	_listOfValstgloXdotdot.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloXdotdot =
                new ReadOnlyCollection<byte>(_listOfValstgloXdotdot);
            
            List<byte> _listOfValstgloY = new List<byte>(27);
            for( int _index = 0; _index < 27; _index++ )
            {
            	_listOfValstgloY.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloY =
                new ReadOnlyCollection<byte>(_listOfValstgloY);
            
            List<byte> _listOfValstgloYdot = new List<byte>(24);
            for( int _index = 0; _index < 24; _index++ )
            {
            	_listOfValstgloYdot.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloYdot =
                new ReadOnlyCollection<byte>(_listOfValstgloYdot);
            
            List<byte> _listOfValstgloYdotdot = new List<byte>(5);
            for( int _index = 0; _index < 5; _index++ )
            {
            	_listOfValstgloYdotdot.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloYdotdot =
                new ReadOnlyCollection<byte>(_listOfValstgloYdotdot);
            
            List<byte> _listOfValstgloZ = new List<byte>(27);
            for( int _index = 0; _index < 27; _index++ )
            {
            	_listOfValstgloZ.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloZ =
                new ReadOnlyCollection<byte>(_listOfValstgloZ);
            
            List<byte> _listOfValstgloZdot = new List<byte>(24);
            for( int _index = 0; _index < 24; _index++ )
            {
            	_listOfValstgloZdot.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloZdot =
                new ReadOnlyCollection<byte>(_listOfValstgloZdot);
            
            List<byte> _listOfValstgloZdotdot = new List<byte>(5);
            for( int _index = 0; _index < 5; _index++ )
            {
            	_listOfValstgloZdotdot.Add(
            			(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_gloZdotdot =
                new ReadOnlyCollection<byte>(_listOfValstgloZdotdot);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TaggloM
        {
            private ReadOnlyCollection<byte> m__BitStringArray_gloM;
            
            public ReadOnlyCollection<byte> _BitStringArray_gloM
            {
                get
                {
                    if (m__BitStringArray_gloM == null)
                    {
                        m__BitStringArray_gloM =
                            new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_gloM;
                }
                
                internal set
                {
                    m__BitStringArray_gloM = value;
                }
            }
            

        	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	List<byte> _listOfValsgloM = new List<byte>(2);
            	for( int _index = 0; _index < 2; _index++ )
            	{
            		_listOfValsgloM.Add(
            				(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            	}
            	_BitStringArray_gloM =
                	new ReadOnlyCollection<byte>(_listOfValsgloM);
            }
        }
    }
    #endregion
}
