#region Using Directives
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
#endregion
namespace NORRIRA.Decoder.Messages.L3
{
	#region Ies
	/// <summary>
	/// Ie representing SBASecef
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNavModel_SBASecef
	{
		#region Optional Children

		/// <summary>
		/// Optional indicators for non-mandatory content
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "sbasTo"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values 
		/// </remarks>
		public TagsbasTo OptionalsbasTo { get; internal set; }

		#endregion


		#region Members

		private ReadOnlyCollection<byte> m__BitStringArray_sbasAccuracy;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasAccuracy
		/// </summary>
		/// <remarks>
        /// The bit field containing the SBAS URA indicies
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasAccuracy
        {
            get
            {
                if( m__BitStringArray_sbasAccuracy == null )
                {
                    m__BitStringArray_sbasAccuracy = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasAccuracy;
            }
            internal set
            {
                m__BitStringArray_sbasAccuracy = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasXg;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasXg
		/// </summary>
		/// <remarks>
        /// ECEF X except when message type indicates superframme, where it is
        /// the amplitude of the X position error
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasXg
        {
            get
            {
                if( m__BitStringArray_sbasXg == null )
                {
                    m__BitStringArray_sbasXg = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasXg;
            }
            internal set
            {
                m__BitStringArray_sbasXg = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasYg;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasYg
		/// </summary>
		/// <remarks>
        /// ECEF Y except when message type indicates superframme, where it is
        /// the amplitude of the Y position error
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasYg
        {
            get
            {
                if( m__BitStringArray_sbasYg == null )
                {
                    m__BitStringArray_sbasYg = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasYg;
            }
            internal set
            {
                m__BitStringArray_sbasYg = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasZg;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasZg
		/// </summary>
		/// <remarks>
        /// ECEF Z except when message type indicates superframme, where it is
        /// the amplitude of the Z position error
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasZg
        {
            get
            {
                if( m__BitStringArray_sbasZg == null )
                {
                    m__BitStringArray_sbasZg = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasZg;
            }
            internal set
            {
                m__BitStringArray_sbasZg = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasXgDot;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasXgDot
		/// </summary>
		/// <remarks>
        /// Velocity in X coordinate, not present if message type indicates
        /// superframe
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasXgDot
        {
            get
            {
                if( m__BitStringArray_sbasXgDot == null )
                {
                    m__BitStringArray_sbasXgDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasXgDot;
            }
            internal set
            {
                m__BitStringArray_sbasXgDot = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasYgDot;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasYgDot
		/// </summary>
		/// <remarks>
        /// Velocity in Y coordinate, not present if message type indicates
        /// superframe
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasYgDot
        {
            get
            {
                if( m__BitStringArray_sbasYgDot == null )
                {
                    m__BitStringArray_sbasYgDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasYgDot;
            }
            internal set
            {
                m__BitStringArray_sbasYgDot = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasZgDot;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasZgDot
		/// </summary>
		/// <remarks>
        /// Velocity in Z coordinate, not present if message type indicates
        /// superframe
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasZgDot
        {
            get
            {
                if( m__BitStringArray_sbasZgDot == null )
                {
                    m__BitStringArray_sbasZgDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasZgDot;
            }
            internal set
            {
                m__BitStringArray_sbasZgDot = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasXgDotDot;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasXgDotDot
		/// </summary>
		/// <remarks>
        /// acceleration in X coordinate, not present if message type indicates
        /// superframe or fine mode is not present
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasXgDotDot
        {
            get
            {
                if( m__BitStringArray_sbasXgDotDot == null )
                {
                    m__BitStringArray_sbasXgDotDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasXgDotDot;
            }
            internal set
            {
                m__BitStringArray_sbasXgDotDot = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbagYgDotDot;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbagYgDotDot
		/// </summary>
		/// <remarks>
        /// Acceleration in Y coordinate, not present if message type indicates
        /// superframe or fine mode is not present
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbagYgDotDot
        {
            get
            {
                if( m__BitStringArray_sbagYgDotDot == null )
                {
                    m__BitStringArray_sbagYgDotDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbagYgDotDot;
            }
            internal set
            {
                m__BitStringArray_sbagYgDotDot = value;
            }
        }

		private ReadOnlyCollection<byte> m__BitStringArray_sbasZgDotDot;

		/// <summary>
		/// Contains the elements of BitStringArray _BitStringArray_sbasZgDotDot
		/// </summary>
		/// <remarks>
        /// Acceleration in Z coordinate, not present if message type indicates
        /// superframe or fine mode is not present
        /// </remarks>
        public ReadOnlyCollection<byte> _BitStringArray_sbasZgDotDot
        {
            get
            {
                if( m__BitStringArray_sbasZgDotDot == null )
                {
                    m__BitStringArray_sbasZgDotDot = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_sbasZgDotDot;
            }
            internal set
            {
                m__BitStringArray_sbasZgDotDot = value;
            }
        }
		#endregion

		#region Methods

        /// <summary>
        /// Decodes SBASecef
        /// </summary>
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			__bitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
			TagsbasTo __sbasTo = new TagsbasTo();
			__sbasTo.Decode( frame, cursor, context );
			OptionalsbasTo = __sbasTo;
            }
            List<byte> _sbas_Accuracy = new List<byte>( 4 );
            for ( int _i0 = 0; _i0 < 4; ++_i0 )
            {
			_sbas_Accuracy.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasAccuracy = new ReadOnlyCollection<byte>( _sbas_Accuracy );			
            List<byte> _sbas_Xg = new List<byte>( 30 );
            for ( int _i2 = 0; _i2 < 30; ++_i2 )
            {
			_sbas_Xg.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasXg = new ReadOnlyCollection<byte>( _sbas_Xg );			
            List<byte> _sbas_Yg = new List<byte>( 30 );
            for ( int _i3 = 0; _i3 < 30; ++_i3 )
            {
			_sbas_Yg.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasYg = new ReadOnlyCollection<byte>( _sbas_Yg );			
            List<byte> _sbas_Zg = new List<byte>( 25 );
            for ( int _i4 = 0; _i4 < 25; ++_i4 )
            {
			_sbas_Zg.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasZg = new ReadOnlyCollection<byte>( _sbas_Zg );			
            List<byte> _sbas_XgDot = new List<byte>( 17 );
            for ( int _i5 = 0; _i5 < 17; ++_i5 )
            {
			_sbas_XgDot.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasXgDot = new ReadOnlyCollection<byte>( _sbas_XgDot );			
            List<byte> _sbas_YgDot = new List<byte>( 17 );
            for ( int _i6 = 0; _i6 < 17; ++_i6 )
            {
			_sbas_YgDot.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasYgDot = new ReadOnlyCollection<byte>( _sbas_YgDot );			
            List<byte> _sbas_ZgDot = new List<byte>( 18 );
            for ( int _i7 = 0; _i7 < 18; ++_i7 )
            {
			_sbas_ZgDot.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasZgDot = new ReadOnlyCollection<byte>( _sbas_ZgDot );			
            List<byte> _sbas_XgDotDot = new List<byte>( 10 );
            for ( int _i8 = 0; _i8 < 10; ++_i8 )
            {
			_sbas_XgDotDot.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasXgDotDot = new ReadOnlyCollection<byte>( _sbas_XgDotDot );			
            List<byte> _sbag_YgDotDot = new List<byte>( 10 );
            for ( int _i9 = 0; _i9 < 10; ++_i9 )
            {
			_sbag_YgDotDot.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbagYgDotDot = new ReadOnlyCollection<byte>( _sbag_YgDotDot );			
            List<byte> _sbas_ZgDotDot = new List<byte>( 10 );
            for ( int _i10 = 0; _i10 < 10; ++_i10 )
            {
			_sbas_ZgDotDot.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
            }
			_BitStringArray_sbasZgDotDot = new ReadOnlyCollection<byte>( _sbas_ZgDotDot );			
		}


		#endregion

		#region Nested Ies Within This Neighborhood
		#region Neighborhood: SBASecef
		/// <summary>
		/// Ie representing sbasTo
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagsbasTo
		{
			#region Members
			
			private ReadOnlyCollection<byte> m__BitStringArray_sbasTo;
			
			/// <summary>
			/// Contains the elements of BitStringArray _BitStringArray_sbasTo
			/// </summary>
			/// <remarks>
            /// TOA of message contents, GPS TOD (modulo 1 day)/16
            /// </remarks>
            public ReadOnlyCollection<byte> _BitStringArray_sbasTo
            {
                get
                {
                    if( m__BitStringArray_sbasTo == null )
                    {
                        m__BitStringArray_sbasTo = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_sbasTo;
                }
                internal set
                {
                    m__BitStringArray_sbasTo = value;
                }
            }
			#endregion
			
			#region Methods

            /// <summary>
            /// Decodes sbasTo
            /// </summary>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                List<byte> _sbas_To = new List<byte>( 13 );
                for ( int i11 = 0; i11 < 13; ++i11 )
                {
				_sbas_To.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );			
                }
			_BitStringArray_sbasTo = new ReadOnlyCollection<byte>( _sbas_To );			
			}
	
			#endregion
		}
		#endregion

		#endregion
	}

	/// <summary>
	/// Ie representing sizeInfo
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeOctetModeRLC_SizeInfoType2
	{
		#region Choice Field

		/// <summary>
		/// Contains the ordinal value of the IE selected in this instance of the choice member: "_choice_2"
		/// </summary>
		public byte _choice_2 { get; internal set; }		
		#endregion


		#region Optional Children

		/// <summary>
		/// Contains the Ie named: "sizeType1"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values
		/// Conditional member: this means at depth 1 in the neighborhood tree is a member named "_choice_2", the value of that member is used to decide if this member will be created or not, so if it is null don't reference it.  To select this member, "_choice_2", must be set to this value:  0
		/// </remarks>
		public System.Nullable<byte> OptionalsizeType1 { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "sizeType2"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values
		/// Conditional member: this means at depth 1 in the neighborhood tree is a member named "_choice_2", the value of that member is used to decide if this member will be created or not, so if it is null don't reference it.  To select this member, "_choice_2", must be set to this value:  1
		/// </remarks>
		public System.Nullable<byte> OptionalsizeType2 { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "sizeType3"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values
		/// Conditional member: this means at depth 1 in the neighborhood tree is a member named "_choice_2", the value of that member is used to decide if this member will be created or not, so if it is null don't reference it.  To select this member, "_choice_2", must be set to this value:  2
		/// </remarks>
		public System.Nullable<byte> OptionalsizeType3 { get; internal set; }
		#endregion

		#region Methods

		/// <summary>
		/// Decodes sizeInfo
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
   
			switch(_choice_2)
			{

			case 0:
				OptionalsizeType1 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
				break;
			case 1:
				OptionalsizeType2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 );
				break;
			case 2:
				OptionalsizeType3 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 );
				break;
			default:
				break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Ie representing individualTimeslotInfo_LCR_r4
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeIndividualTimeslotInfo_LCR_r4
	{

		/// <summary>
		/// Optional indicators for non-mandatory content
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "timeslotNumber"
		/// </summary>
		public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "tfci_Existence"
		/// </summary>
		public byte tfci_Existence { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "midambleShiftAndBurstType"
		/// </summary>
		public IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurstType { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "modulation"
		/// </summary>
		public byte modulation { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "ss_TPC_Symbols"
		/// </summary>
		public byte ss_TPC_Symbols { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "additionalSS_TPC_Symbols"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values 
		/// Conditional member: this means that this member will only be created if another is not null: "BitmapOfOptionalFlags".
		/// </remarks>
		public System.Nullable<byte> OptionaladditionalSS_TPC_Symbols { get; internal set; }

		/// <summary>
		/// Decodes individualTimeslotInfo_LCR_r4
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			__bitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlags = __bitmapOfOptionalFlags;
			IeTimeslotNumber_LCR_r4 __timeslotNumber = new IeTimeslotNumber_LCR_r4();
			__timeslotNumber.Decode( frame, cursor, context );
			timeslotNumber = __timeslotNumber;
			tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			IeMidambleShiftAndBurstType_LCR_r4 __midambleShiftAndBurstType = new IeMidambleShiftAndBurstType_LCR_r4();
			__midambleShiftAndBurstType.Decode( frame, cursor, context );
			midambleShiftAndBurstType = __midambleShiftAndBurstType;
			modulation = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			ss_TPC_Symbols = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );

            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
			OptionaladditionalSS_TPC_Symbols = (byte)( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 )+ 1 );
            }
		}
	}


	/// <summary>
	/// Ie representing forbiddenAffectCell
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeForbiddenAffectCell
	{
		#region Choice Field

		/// <summary>
		/// Contains the ordinal value of the IE selected in this instance of the choice member: "_choice_2"
		/// </summary>
		public byte _choice_2 { get; internal set; }		
		#endregion


		#region Optional Children

		/// <summary>
		/// Contains the Ie named: "fdd"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values
		/// Conditional member: this means at depth 1 in the neighborhood tree is a member named "_choice_2", the value of that member is used to decide if this member will be created or not, so if it is null don't reference it.  To select this member, "_choice_2", must be set to this value:  0
		/// </remarks>
		public IePrimaryCPICH_Info Optionalfdd { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "tdd"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values
		/// Conditional member: this means at depth 1 in the neighborhood tree is a member named "_choice_2", the value of that member is used to decide if this member will be created or not, so if it is null don't reference it.  To select this member, "_choice_2", must be set to this value:  1
		/// </remarks>
		public IePrimaryCCPCH_Info Optionaltdd { get; internal set; }
		#endregion

		#region Methods

		/// <summary>
		/// Decodes forbiddenAffectCell
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
   
			switch(_choice_2)
			{

			case 0:
			IePrimaryCPICH_Info __fdd = new IePrimaryCPICH_Info();
			__fdd.Decode( frame, cursor, context );
			Optionalfdd = __fdd;
				break;
			case 1:
			IePrimaryCCPCH_Info __tdd = new IePrimaryCCPCH_Info();
			__tdd.Decode( frame, cursor, context );
			Optionaltdd = __tdd;
				break;
			default:
				break;
			}
		}
		#endregion
	}


	/// <summary>
	/// Ie representing antenna3_D_CPICH
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAntenna3_D_CPICH
	{

		/// <summary>
		/// Contains the Ie named: "channelisationCode"
		/// </summary>
		public IeChannelisationCode256 channelisationCode { get; internal set; }

		/// <summary>
		/// Decodes antenna3_D_CPICH
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			IeChannelisationCode256 __channelisationCode = new IeChannelisationCode256();
			__channelisationCode.Decode( frame, cursor, context );
			channelisationCode = __channelisationCode;
		}
	}

	/// <summary>
	/// Ie representing individualTimeslotInfo_r7
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeIndividualTimeslotInfo_r7
	{

		/// <summary>
		/// Contains the Ie named: "timeslotNumber"
		/// </summary>
		public IeTimeslotNumber timeslotNumber { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "tfci_Existence"
		/// </summary>
		public byte tfci_Existence { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "midambleShiftAndBurstType"
		/// </summary>
		public IeMidambleShiftAndBurstType_r7 midambleShiftAndBurstType { get; internal set; }

		/// <summary>
		/// Decodes individualTimeslotInfo_r7
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			IeTimeslotNumber __timeslotNumber = new IeTimeslotNumber();
			__timeslotNumber.Decode( frame, cursor, context );
			timeslotNumber = __timeslotNumber;
			tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			IeMidambleShiftAndBurstType_r7 __midambleShiftAndBurstType = new IeMidambleShiftAndBurstType_r7();
			__midambleShiftAndBurstType.Decode( frame, cursor, context );
			midambleShiftAndBurstType = __midambleShiftAndBurstType;
		}
	}


	/// <summary>
	/// Ie representing sateliteClockModelList
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSatellite_clock_modelList
	{

		private ReadOnlyCollection<IeSatellite_clock_model> m__sequence_1;
		
		/// <summary>
		/// Contains the size of the CompoundIe elements in sequential seq of	 _sequence_1
		/// </summary>
		public byte _sequence_1_size { get; internal set; }
		
		/// <summary>
		/// Contains the elements of CompoundIe _sequence_1
		/// </summary>
		public ReadOnlyCollection<IeSatellite_clock_model> _sequence_1
		{
			get
			{
				if( m__sequence_1 == null )
				{
					m__sequence_1 = new ReadOnlyCollection<IeSatellite_clock_model>(new List<IeSatellite_clock_model>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		/// <summary>
		/// Decodes sateliteClockModelList
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_sequence_1_size = (byte)( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 )+ 1 );
			List<IeSatellite_clock_model> __sequence_1 = new List<IeSatellite_clock_model>( _sequence_1_size > 4 ? 4 : _sequence_1_size );
			for( int i1 = 0; i1 < 4 && i1 < _sequence_1_size; ++i1 )
			{
			IeSatellite_clock_model __sequence_1_item = new IeSatellite_clock_model();
			__sequence_1_item.Decode( frame, cursor, context );
			__sequence_1.Add( __sequence_1_item );
			}
			_sequence_1 = new ReadOnlyCollection<IeSatellite_clock_model>( __sequence_1 );
		}
	}

	/// <summary>
	/// Ie representing powerOffsetInformation
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePowerOffsetInformation
	{

		/// <summary>
		/// Optional indicators for non-mandatory content
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "gainFactorInformation"
		/// </summary>
		public IeGainFactorInformation gainFactorInformation { get; internal set; }

		/// <summary>
		/// Contains the Ie named: "powerOffsetPp_m"
		/// </summary>
		/// <remarks>
		/// Conditional on the following children having specific values 
		/// Conditional member: this means that this member will only be created if another is not null: "BitmapOfOptionalFlags".
		/// </remarks>
		public IePowerOffsetPp_m OptionalpowerOffsetPp_m { get; internal set; }

		/// <summary>
		/// Decodes powerOffsetInformation
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			__bitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlags = __bitmapOfOptionalFlags;
			IeGainFactorInformation __gainFactorInformation = new IeGainFactorInformation();
			__gainFactorInformation.Decode( frame, cursor, context );
			gainFactorInformation = __gainFactorInformation;

            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
			IePowerOffsetPp_m __powerOffsetPp_m = new IePowerOffsetPp_m();
			__powerOffsetPp_m.Decode( frame, cursor, context );
			OptionalpowerOffsetPp_m = __powerOffsetPp_m;
            }
		}
	}


	/// <summary>
	/// Ie representing removal
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTFCS_Removal
	{

		/// <summary>
		/// Contains the Ie named: "tfci"
		/// </summary>
		public ushort tfci { get; internal set; }

		/// <summary>
		/// Decodes removal
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			tfci = (ushort)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 10 );
		}
	}
	#endregion
}
