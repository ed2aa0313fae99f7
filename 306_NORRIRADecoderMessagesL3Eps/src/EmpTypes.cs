using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTrackingAreaCode  {
		
    	/// <summary>
    	/// Property integer (ushort)
    	/// </summary>
    	public ushort tac {
    	    get {
    	        return _tac;
    	    }
    	    internal set{
    			_tac = value;
    		}
    	}
    	private ushort _tac;
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		this.tac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRelease_v9e0_IEsContainer  {
		
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeAsn1PerSemiConstrainedWholeNumber length {
    	    get {
    	        return _length;
    	    }
    	    internal set{
    			_length = value;
    		}
    	}
    	private IeAsn1PerSemiConstrainedWholeNumber _length= new IeAsn1PerSemiConstrainedWholeNumber();
    	
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeRRCConnectionRelease_v9e0_IEs rrcConnectionRelease_v9e0_IEs {
    	    get {
    	        return _rrcConnectionRelease_v9e0_IEs;
    	    }
    	    internal set{
    			_rrcConnectionRelease_v9e0_IEs = value;
    		}
    	}
    	private IeRRCConnectionRelease_v9e0_IEs _rrcConnectionRelease_v9e0_IEs= new IeRRCConnectionRelease_v9e0_IEs();
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		{
    			IeAsn1PerSemiConstrainedWholeNumber __length = new IeAsn1PerSemiConstrainedWholeNumber();
    			__length.Decode(frame, cursor, context);
    			this.length = __length;
    			cursor.PushBitLimit(this.length.value*8);
    			try {
    			IeRRCConnectionRelease_v9e0_IEs __ies = new IeRRCConnectionRelease_v9e0_IEs();
    			__ies.Decode(frame, cursor, context);
    			this.rrcConnectionRelease_v9e0_IEs = __ies;
    			} finally {
    			cursor.PopBitLimit();
    			}
    		}
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType2_v8h0_IEsContainer  {
		
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeAsn1PerSemiConstrainedWholeNumber length {
    	    get {
    	        return _length;
    	    }
    	    internal set{
    			_length = value;
    		}
    	}
    	private IeAsn1PerSemiConstrainedWholeNumber _length= new IeAsn1PerSemiConstrainedWholeNumber();
    	
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeSystemInformationBlockType2_v8h0_IEs systemInformationBlockType2_v8h0_IEs {
    	    get {
    	        return _systemInformationBlockType2_v8h0_IEs;
    	    }
    	    internal set{
    			_systemInformationBlockType2_v8h0_IEs = value;
    		}
    	}
    	private IeSystemInformationBlockType2_v8h0_IEs _systemInformationBlockType2_v8h0_IEs= new IeSystemInformationBlockType2_v8h0_IEs();
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		{
    			IeAsn1PerSemiConstrainedWholeNumber __length = new IeAsn1PerSemiConstrainedWholeNumber();
    			__length.Decode(frame, cursor, context);
    			this.length = __length;
    			cursor.PushBitLimit(this.length.value*8);
    			try {
    			IeSystemInformationBlockType2_v8h0_IEs __ies = new IeSystemInformationBlockType2_v8h0_IEs();
    			__ies.Decode(frame, cursor, context);
    			this.systemInformationBlockType2_v8h0_IEs = __ies;
    			} finally {
    			cursor.PopBitLimit();
    			}
    		}
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUEInformationResponse_v9e0_IEsContainer  {
		
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeAsn1PerSemiConstrainedWholeNumber length {
    	    get {
    	        return _length;
    	    }
    	    internal set{
    			_length = value;
    		}
    	}
    	private IeAsn1PerSemiConstrainedWholeNumber _length= new IeAsn1PerSemiConstrainedWholeNumber();
    	
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeUEInformationResponse_v9e0_IEs ueInformationResponse_v9e0_IEs {
    	    get {
    	        return _ueInformationResponse_v9e0_IEs;
    	    }
    	    internal set{
    			_ueInformationResponse_v9e0_IEs = value;
    		}
    	}
    	private IeUEInformationResponse_v9e0_IEs _ueInformationResponse_v9e0_IEs= new IeUEInformationResponse_v9e0_IEs();
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		{
    			IeAsn1PerSemiConstrainedWholeNumber __length = new IeAsn1PerSemiConstrainedWholeNumber();
    			__length.Decode(frame, cursor, context);
    			this.length = __length;
    			cursor.PushBitLimit(this.length.value*8);
    			try {
    			IeUEInformationResponse_v9e0_IEs __ies = new IeUEInformationResponse_v9e0_IEs();
    			__ies.Decode(frame, cursor, context);
    			this.ueInformationResponse_v9e0_IEs = __ies;
    			} finally {
    			cursor.PopBitLimit();
    			}
    		}
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMobilityParametersCDMA2000  {
		
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeCdma2000ParametersContainer MobilityParametersCDMA2000 {
    	    get {
    	        return _MobilityParametersCDMA2000;
    	    }
    	    internal set{
    			_MobilityParametersCDMA2000 = value;
    		}
    	}
    	private IeCdma2000ParametersContainer _MobilityParametersCDMA2000= new IeCdma2000ParametersContainer();
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		IeCdma2000ParametersContainer __parameters = new IeCdma2000ParametersContainer();
    		__parameters.Decode(frame, cursor, context);
    		this.MobilityParametersCDMA2000 = __parameters;
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInfoListGERAN  {
		
    	/// <summary>
    	/// Property sequence
    	/// </summary>
    	public byte _sequence_1_size {
    	    get {
    	        return _sequence_1_sizem;
    	    }
    	    internal set{
    			_sequence_1_sizem = value;
    		}
    	}
    	private byte _sequence_1_sizem;
    	
    	
    	/// <summary>
    	/// Property repeat group as readonly list
    	/// </summary>
    	public ReadOnlyCollection<IeSystemInfoGeranItem> _sequence_1 {
    	    get {
    			if (this.m__sequence_1 == null) {
    				this.m__sequence_1 = new ReadOnlyCollection<IeSystemInfoGeranItem>(new List<IeSystemInfoGeranItem>());
    			}
    	        return this.m__sequence_1;
    	    }
    	    internal set{
    			this.m__sequence_1 = value;
    		}
    	}
    	private ReadOnlyCollection<IeSystemInfoGeranItem> m__sequence_1;
    	/// <summary>
    	/// Sequence decode
    	/// </summary>
    	private void Decode_sequence_1( DataFrame frame, Cursor cursor, DecoderContext context ) {
    		int size;
    		if ( this._sequence_1_size > 10 ) {
    			size = 10;
    		} else {
    			size = this._sequence_1_size;
    		}
    		List<IeSystemInfoGeranItem> m__sequence_1_list = new List<IeSystemInfoGeranItem>(size);
    		
    		for ( int i = 0; i < 10 && i < this._sequence_1_size; ++i ) {
    			IeSystemInfoGeranItem __singleInstance = new IeSystemInfoGeranItem();
    			__singleInstance.Decode( frame, cursor, context );
    			m__sequence_1_list.Add(__singleInstance);
    		}
    		this._sequence_1 = new ReadOnlyCollection<IeSystemInfoGeranItem>( m__sequence_1_list );
    	}
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);
    		this.Decode_sequence_1(frame, cursor, context);
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_CapabilityRAT_Container  {
		
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public byte extensionBit0 {
    	    get {
    	        return _extensionBit0;
    	    }
    	    internal set{
    			_extensionBit0 = value;
    		}
    	}
    	private byte _extensionBit0;
    	
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public RAT_Type rat_Type {
    	    get {
    	        return _rat_Type;
    	    }
    	    internal set{
    			_rat_Type = value;
    		}
    	}
    	private RAT_Type _rat_Type;
    	
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public IeUE_CapabilityRAT_Container_Eutra OptionalEutra {
    	    get {
    	        return _OptionalEutra;
    	    }
    	    internal set{
    			_OptionalEutra = value;
    		}
    	}
    	private IeUE_CapabilityRAT_Container_Eutra _OptionalEutra;
    	
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public IeUE_CapabilityRAT_Container_Utra OptionalUtra {
    	    get {
    	        return _OptionalUtra;
    	    }
    	    internal set{
    			_OptionalUtra = value;
    		}
    	}
    	private IeUE_CapabilityRAT_Container_Utra _OptionalUtra;
    	
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public IeUE_CapabilityRAT_Container_GeranCs OptionalGeranCs {
    	    get {
    	        return _OptionalGeranCs;
    	    }
    	    internal set{
    			_OptionalGeranCs = value;
    		}
    	}
    	private IeUE_CapabilityRAT_Container_GeranCs _OptionalGeranCs;
    	
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public IeUE_CapabilityRAT_Container_GeranPs OptionalGeranPs {
    	    get {
    	        return _OptionalGeranPs;
    	    }
    	    internal set{
    			_OptionalGeranPs = value;
    		}
    	}
    	private IeUE_CapabilityRAT_Container_GeranPs _OptionalGeranPs;
    	
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public IeUE_CapabilityRAT_Container_Cdma2000 OptionalCdma2000 {
    	    get {
    	        return _OptionalCdma2000;
    	    }
    	    internal set{
    			_OptionalCdma2000 = value;
    		}
    	}
    	private IeUE_CapabilityRAT_Container_Cdma2000 _OptionalCdma2000;
    	
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeAsn1PerDynamicOctetString OptionalueCapabilityRAT_Container {
    	    get {
    	        return _OptionalueCapabilityRAT_Container;
    	    }
    	    internal set{
    			_OptionalueCapabilityRAT_Container = value;
    		}
    	}
    	private IeAsn1PerDynamicOctetString _OptionalueCapabilityRAT_Container= new IeAsn1PerDynamicOctetString();
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		this.extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    		{
    			int enumValue =(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    			this.rat_Type = (RAT_Type)enumValue;
    		}
    		switch (rat_Type) {
    			case RAT_Type.eutra: {
    						{
    							IeUE_CapabilityRAT_Container_Eutra __eutra = new IeUE_CapabilityRAT_Container_Eutra();
    							__eutra.Decode(frame, cursor, context);
    							this.OptionalEutra = __eutra;
    						}
    				break;
    			}
    			case RAT_Type.utra: {
    						{
    							IeUE_CapabilityRAT_Container_Utra __utra = new IeUE_CapabilityRAT_Container_Utra();
    							__utra.Decode(frame, cursor, context);
    							this.OptionalUtra = __utra;
    						}
    				break;
    			}
    			case RAT_Type.geran_cs: {
    						{
    							IeUE_CapabilityRAT_Container_GeranCs __geranCs = new IeUE_CapabilityRAT_Container_GeranCs();
    							__geranCs.Decode(frame, cursor, context);
    							this.OptionalGeranCs = __geranCs;
    						}
    				break;
    			}
    			case RAT_Type.geran_ps: {
    						{
    							IeUE_CapabilityRAT_Container_GeranPs __geranPs = new IeUE_CapabilityRAT_Container_GeranPs();
    							__geranPs.Decode(frame, cursor, context);
    							this.OptionalGeranPs = __geranPs;
    						}
    				break;
    			}
    			case RAT_Type.cdma2000_1XRTT: {
    						{
    							IeUE_CapabilityRAT_Container_Cdma2000 __cdma2000 = new IeUE_CapabilityRAT_Container_Cdma2000();
    							__cdma2000.Decode(frame, cursor, context);
    							this.OptionalCdma2000 = __cdma2000;
    						}
    				break;
    			}
    			default:{
    						{
    							IeAsn1PerDynamicOctetString __container = new IeAsn1PerDynamicOctetString();
    							__container.Decode(frame, cursor, context);
    							this.OptionalueCapabilityRAT_Container = __container;
    						}
    						
    				break;
    			}
    		}
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType1_v8h0_IEsContainer  {
		
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeAsn1PerSemiConstrainedWholeNumber length {
    	    get {
    	        return _length;
    	    }
    	    internal set{
    			_length = value;
    		}
    	}
    	private IeAsn1PerSemiConstrainedWholeNumber _length= new IeAsn1PerSemiConstrainedWholeNumber();
    	
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeSystemInformationBlockType1_v8h0_IEs systemInformationBlockType1_v8h0_IEs {
    	    get {
    	        return _systemInformationBlockType1_v8h0_IEs;
    	    }
    	    internal set{
    			_systemInformationBlockType1_v8h0_IEs = value;
    		}
    	}
    	private IeSystemInformationBlockType1_v8h0_IEs _systemInformationBlockType1_v8h0_IEs= new IeSystemInformationBlockType1_v8h0_IEs();
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		{
    			IeAsn1PerSemiConstrainedWholeNumber __length = new IeAsn1PerSemiConstrainedWholeNumber();
    			__length.Decode(frame, cursor, context);
    			this.length = __length;
    			cursor.PushBitLimit(this.length.value*8);
    			try {
    			IeSystemInformationBlockType1_v8h0_IEs __ies = new IeSystemInformationBlockType1_v8h0_IEs();
    			__ies.Decode(frame, cursor, context);
    			this.systemInformationBlockType1_v8h0_IEs = __ies;
    			} finally {
    			cursor.PopBitLimit();
    			}
    		}
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType5_v8h0_IEsContainer  {
		
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeAsn1PerSemiConstrainedWholeNumber length {
    	    get {
    	        return _length;
    	    }
    	    internal set{
    			_length = value;
    		}
    	}
    	private IeAsn1PerSemiConstrainedWholeNumber _length= new IeAsn1PerSemiConstrainedWholeNumber();
    	
    	/// <summary>
    	/// Property container
    	/// </summary>
    	public IeSystemInformationBlockType5_v8h0_IEs systemInformationBlockType5_v8h0_IEs {
    	    get {
    	        return _systemInformationBlockType5_v8h0_IEs;
    	    }
    	    internal set{
    			_systemInformationBlockType5_v8h0_IEs = value;
    		}
    	}
    	private IeSystemInformationBlockType5_v8h0_IEs _systemInformationBlockType5_v8h0_IEs= new IeSystemInformationBlockType5_v8h0_IEs();
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		{
    			IeAsn1PerSemiConstrainedWholeNumber __length = new IeAsn1PerSemiConstrainedWholeNumber();
    			__length.Decode(frame, cursor, context);
    			this.length = __length;
    			cursor.PushBitLimit(this.length.value*8);
    			try {
    			IeSystemInformationBlockType5_v8h0_IEs __ies = new IeSystemInformationBlockType5_v8h0_IEs();
    			__ies.Decode(frame, cursor, context);
    			this.systemInformationBlockType5_v8h0_IEs = __ies;
    			} finally {
    			cursor.PopBitLimit();
    			}
    		}
        }
    	
    }
	
	/// <summary>
    /// Information element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellIdentity  {
		
    	/// <summary>
    	/// Property none
    	/// </summary>
    	public uint cellId {
    	    get {
    	        return _cellId;
    	    }
    	    internal set{
    			_cellId = value;
    		}
    	}
    	private uint _cellId;
    	
    	/// <summary>
        /// Decodes the stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    		this.cellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
        }
    	
    }
	
}
