namespace NORRIRA.Decoder.Messages.NMEA
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Text;

  using NORRIRA.Business.Positioning;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.DataModel;
  using NORRIRA.Core;
  using NORRIRA.IdentityRepository;

  /// <summary>GPS geographic position.</summary>
  /// <history>
  /// 03-Jul-2007 Creation date.<br />
  /// 14-Aug-2007 Message is parent of NMEALL (message id changed too).<br />
  /// </history>
  [Serializable]
  [DisplayName("Geographic Position Latitude Longitude")]
  [Message(MessageIdentity.GeographicPositionLatitudeLongitude)]
  [ParentMessage(new byte[] { (byte)'G', (byte)'L', (byte)'L' }, typeof(TalkerSentence))]
  public class GeographicPositionLatitudeLongitude : TalkerSentence
  {
    /// <summary>Message longitude.</summary>
    private Longitude m_longitude;

    /// <summary>Message latitude.</summary>
    private Latitude m_latitude;

    /// <summary>Message time</summary>
    private TimeSpan? m_time;

    /// <summary>Message active.</summary>
    private bool? m_active;

    /// <summary>Message mode indicator.</summary>
    private ModeIndicator? m_modeIndicator;

    /// <summary>Initializes a new instance of a Sentence.</summary>
    /// <param name="identity">The identification information for this message.</param>
    /// <param name="data">The raw data received from the device.</param>
    /// <history>
    /// 03-Jul-2007 Creation date.<br />
    /// 29-Aug-2007 Parent constructor.<br />
    /// </history>
    protected GeographicPositionLatitudeLongitude(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Gets the message latitude.</summary>
    /// <value>The Latitude.</value>
    /// <history>03-Jul-2007 Creation date.</history>
    public Latitude Latitude
    {
      get
      {
        this.DecodeMessage();
        return m_latitude;
      }

      internal set
      {
        m_latitude = value; 
      }
    }
    
    /// <summary>Gets the message longitude.</summary>
    /// <value>The Longitude.</value>
    /// <history>
    /// 03-Jul-2007 Creation date.
    /// </history>
    public Longitude Longitude
    {
      get
      {
        this.DecodeMessage();
        return m_longitude;
      }

      internal set
      {
        m_longitude = value;
      }
    }

    /// <summary>Gets the timestamp in UTC.</summary>
    /// <value>The timestamp.</value>
    /// <history>
    /// 03-Jul-2007 Creation date.
    /// </history>
    public TimeSpan? Time
    {
      get
      {
        this.DecodeMessage();
        return m_time;
      }

      internal set
      {
        m_time = value;
      }
    }
   
    /// <summary>Gets a value indicating whether the GPS is active.</summary>
    /// <value>The active state.</value>
    /// <history>
    /// 03-Jul-2007 Creation date.
    /// </history>
    public bool? Active
    {
      get
      {
        this.DecodeMessage();
        return m_active;
      }

      internal set
      {
        m_active = value;
      }
    }

    /// <summary>Gets the mode indicator.</summary>
    /// <value>The mode indicator.</value>
    /// <history>
    /// 03-Jul-2007 Creation date.
    /// </history>
    public ModeIndicator? ModeIndicator
    {
      get
      {
        this.DecodeMessage();
        return m_modeIndicator;
      }

      internal set
      {
        m_modeIndicator = value;
      }
    }

    #region Message creation pattern.
    /// <summary>Identifies message from the specified cursor.</summary>
    /// <param name="manager">The identification manager.</param>
    /// <param name="cursor">The cursor at which the identification takes place.</param>
    /// <param name="data">The data containing the binary message to identify.</param>
    /// <param name="context">Identification context.</param>
    /// <history>
    /// 03-Jul-2007 Creation date.
    /// </history>
    /// <returns>A <see cref="NORRIRA.DataModel.Message"/> identified from the cursor.</returns>
    [SuppressMessage(
      "Microsoft.Usage",
      "CA1801",
      Justification = "Some parameters are not used but the signature must be this way")]
    protected static Message IdentifyMessage(
      HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(GeographicPositionLatitudeLongitude));
    }

    /// <summary>Message factory method.</summary>
    /// <param name="identity">The message identity.</param>
    /// <param name="data">The frame to use for semantic information creation.</param>
    /// <history>03-Jul-2007 Creation date.</history>
    /// <returns>The newly created message.</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new GeographicPositionLatitudeLongitude(identity, data);
    }
    #endregion

    #region Overridden Message methods.
    /// <summary>Decodes the NMEA message.</summary>
    /// <param name="frame">The frame containing the message to decode.</param>
    /// <param name="cursor">The Cursor position to start decoding.</param>
    /// <history>
    /// 03-Jul-2007 Creation date.<br />
    /// 30-Jul-2007 No element is mandatory because of GSMLocationServices emulation (Invalid GPS antenna).
    /// </history>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
    {
      double? latitude = ByteConverter.ToDouble(frame.Data, cursor);
      byte? northSouth = ByteConverter.ToByte(frame.Data, cursor);
      if (null != latitude && null != northSouth)
      {
        this.Latitude =
          new Latitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree(latitude.Value, (byte)northSouth));
      }

      double? longitude = ByteConverter.ToDouble(frame.Data, cursor);
      byte? eastWest = ByteConverter.ToByte(frame.Data, cursor);
      if (null != longitude && null != eastWest)
      {
        this.Longitude =
          new Longitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree(longitude.Value, (byte)eastWest));
      }

      this.Time = ByteConverter.ToTime(frame.Data, cursor);
      byte? aOrV = ByteConverter.ToByte(frame.Data, cursor);
      if (null != aOrV)
      {
        this.Active = ('A' == aOrV);
      }

      if (cursor.BitsLeft >= 8 && ByteConverter.AtDelimiter(frame.Data, cursor) && ByteConverter.Delimiter(frame.Data, cursor) == ',')
      {
        byte? modeIndicator = ByteConverter.ToByte(frame.Data, cursor);
        if (null != modeIndicator)
        {
          this.ModeIndicator = (ModeIndicator)(int)modeIndicator;
        }
      }
    }
    #endregion
  }
}
