namespace NORRIRA.Decoder.Messages.Drt
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Text;

	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// [228.163.1.1] GPS Location Indication
	///
	/// MID: 29200 [0x7210]
	///
	/// Message Definition: 
	/// Contains periodic GPS-like information that is acquired through the DRT protocol. 
	///
	/// Elements: 
	/// IpAddr
	/// Latitude
	/// Longitude
	/// Altitude
	/// Number of satellites in use
	/// Horizontal Dilution of Precision
	/// Status of the position fix
	/// Optional Byte 1
	///     Optional Byte 2
	///     Optional Byte 3
	///     Optional Byte 4
	/// UTC Timestamp
	/// Speed (mph)
	/// Heading (degrees)
	///
	/// </summary>
	[System.ComponentModel.DisplayName("DRT GPS Information")]
	[MessagePath("Mode Reports;DRT")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[MessageAttribute(unchecked((MessageIdentity)29200))]
	[ParentMessageAttribute(unchecked((int)257), typeof(DrtMessage))]
	public class DrtGpsInformation : DrtMessage
	{
		#region Message Identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtGpsInformation));
		}


		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new DrtGpsInformation(identity, data));
		}

		protected DrtGpsInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion



		#region Message Fields

		/// <summary>
		/// Latitude in degrees
		/// </summary>
		public IeFloat64Bits LatitudeDegrees
		{
			get
			{
				return (_latitudeDegrees);
			}
			internal set
			{
				_latitudeDegrees = value;
			}
		}
		private IeFloat64Bits _latitudeDegrees;



		/// <summary>
		/// Longitude in degrees
		/// </summary>
		public IeFloat64Bits LongitudeDegrees
		{
			get
			{
				return (_longitudeDegrees);
			}
			internal set
			{
				_longitudeDegrees = value;
			}
		}
		private IeFloat64Bits _longitudeDegrees;



		/// <summary>
		/// Altitude in meters
		/// </summary>
		public IeFloat64Bits AltitudeMeters
		{
			get
			{
				return (_altitudeMeters);
			}
			internal set
			{
				_altitudeMeters = value;
			}
		}
		private IeFloat64Bits _altitudeMeters;



		/// <summary>
		/// How many GPS-like satellites are being tracked
		/// </summary>
		public ushort NumberSatellitesInUse
		{
			get
			{
				return (_numberSatellitesInUse);
			}
			internal set
			{
				_numberSatellitesInUse = value;
			}
		}
		private ushort _numberSatellitesInUse;



		/// <summary>
		/// HDOP in meters
		/// </summary>
		public IeFloat64Bits HorizontalDilutionOfPrecision
		{
			get
			{
				return (_horizontalDilutionOfPrecision);
			}
			internal set
			{
				_horizontalDilutionOfPrecision = value;
			}
		}
		private IeFloat64Bits _horizontalDilutionOfPrecision;



		/// <summary>
		/// Status of the position fix
		/// 
		/// 0 = Not locked
		/// 1 = Locked
		/// 
		/// </summary>
		public byte Status
		{
			get
			{
				return (_status);
			}
			internal set
			{
				_status = value;
			}
		}
		private byte _status;

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLocked
		{
			#region Message Decoding
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			#endregion
		}
		/// <summary>
		/// Uptime + time since last successful connection
		/// 
		/// Format (all absolute times)
		/// GPS time: sec + ns since Jan. 06, 1980
		/// GPS Up: PU uptime + Time since last successful connection
		/// GPS Down: PU uptime + time since last GPS fix
		/// 
		/// </summary>
		public TagLocked OptionalLocked
		{
			get
			{
				return (_optionalLocked);
			}
			internal set
			{
				_optionalLocked = value;
			}
		}
		private TagLocked _optionalLocked;

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNotLocked
		{
			#region Message Decoding
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			#endregion
		}
		/// <summary>
		/// Uptime + time since last successful connection
		/// 
		/// Format (all absolute times)
		/// GPS time: sec + ns since Jan. 06, 1980
		/// GPS Up: PU uptime + Time since last successful connection
		/// GPS Down: PU uptime + time since last GPS fix
		/// 
		/// </summary>
		public TagNotLocked OptionalNotLocked
		{
			get
			{
				return (_optionalNotLocked);
			}
			internal set
			{
				_optionalNotLocked = value;
			}
		}
		private TagNotLocked _optionalNotLocked;



		/// <summary>
		/// GPS time in seconds since 1980-01-06
		/// </summary>
		public uint UtcTimestamp
		{
			get
			{
				return (_utcTimestamp);
			}
			internal set
			{
				_utcTimestamp = value;
			}
		}
		private uint _utcTimestamp;



		/// <summary>
		/// Format: X.Y MPH
		/// 
		/// 125.93 MPH would be formated as 12593
		/// * Must decimal shift 2 positions to the right to put the decimal point in the correct location.
		/// 
		/// Note: This is the 3GPP 2 second reported speed
		/// </summary>
		public IeFloat64Bits SpeedMPH
		{
			get
			{
				return (_speedMph);
			}
			internal set
			{
				_speedMph = value;
			}
		}
		private IeFloat64Bits _speedMph;



		/// <summary>
		/// Heading in degrees
		/// </summary>
		public IeFloat64Bits HeadingDegrees
		{
			get
			{
				return (_headingDegrees);
			}
			internal set
			{
				_headingDegrees = value;
			}
		}
		private IeFloat64Bits _headingDegrees;
		#endregion

		#region Message Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    base.DecodeMessage(frame, cursor, context);

			    // CREATE A NEW IeFloat64Bits VARIABLE CURRENTLY CALLED I IN LatitudeDegrees
			    IeFloat64Bits i = new IeFloat64Bits();

			    // CALL IeFloat64Bits DECODE MESSAGE FUNCTION IN LatitudeDegrees
			    i.Decode(frame, cursor, context);
			  	
			    // ASSIGN THE DECODED I TO LatitudeDegrees
			    LatitudeDegrees = i;

			    i = new IeFloat64Bits();
			    i.Decode(frame, cursor, context);
			    LongitudeDegrees = i;

			    i = new IeFloat64Bits();
			    i.Decode(frame, cursor, context);
			    AltitudeMeters = i;
			  	
			    NumberSatellitesInUse = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			    IeFloat64Bits j = new IeFloat64Bits();
			    j.Decode(frame, cursor, context);
			    HorizontalDilutionOfPrecision = j;

			    Status = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			    if (Status == 1)
			    {
				    TagLocked x = new TagLocked();
				    x.Decode(frame, cursor, context);
				    OptionalLocked = x;
			    }
			    else
			    {
				    TagNotLocked y = new TagNotLocked();
				    y.Decode(frame, cursor, context);
				    OptionalNotLocked = y;
			    }

			    UtcTimestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			    IeFloat64Bits k = new IeFloat64Bits();
			    k.Decode(frame, cursor, context);
			    SpeedMPH = k;

			    IeFloat64Bits l = new IeFloat64Bits();
			    l.Decode(frame, cursor, context);
			    HeadingDegrees = l;
		}
		#endregion
	};
}
