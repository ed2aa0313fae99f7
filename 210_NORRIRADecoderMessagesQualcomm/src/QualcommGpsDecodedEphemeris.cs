namespace NORRIRA.Decoder.Messages.Qualcomm
{

  // Class that contains the decoding logics for Message QualcommGpsDecodedEphemeris

  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.ComponentModel.DisplayNameAttribute("GPS Decoded Ephemeris")]
  [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_CDMA_To_GPS_Decoded_Ephemeris)]
  [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4838, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
  [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;Qualcomm;Generic")]

  public class QualcommGpsDecodedEphemeris : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
  {


    // Verification and optimized creation of message instances
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) { return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedEphemeris)); }
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) { return new NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsDecodedEphemeris(identity, data); }

    protected QualcommGpsDecodedEphemeris(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

    #region Properties

    public uint GPS_SESSION_COUNT
    {
      get { return this.gpsSessionCount; }
      internal set { this.gpsSessionCount = value; }
    }

	private uint gpsSessionCount;

    public uint RESERVED
    {
      get { return this.reserved; }
      internal set { this.reserved = value; }
    }

	private uint reserved;

    public byte SV_PRN
    {
      get { return this.svPrn; }
      internal set { this.svPrn = value; }
    }

	private byte svPrn;

    public byte IODE
    {
      get { return this.iode; }
      internal set { this.iode = value; }
    }

	private byte iode;

    public ushort CRS
    {
      get { return this.crs; }
      internal set { this.crs = value; }
    }

	private ushort crs;

    public ushort DELTA_N
    {
      get { return this.deltaN; }
      internal set { this.deltaN = value; }
    }

	private ushort deltaN;

    public ushort CUC
    {
      get { return this.cuc; }
      internal set { this.cuc = value; }
    }

	private ushort cuc;

    public uint M_ZERO
    {
      get { return this.mZero; }
      internal set { this.mZero = value; }
    }

	private uint mZero;

    public uint E
    {
      get { return this.e; }
      internal set { this.e = value; }
    }

	private uint e;

    public uint SQRT_A
    {
      get { return this.sqrtA; }
      internal set { this.sqrtA = value; }
    }

	private uint sqrtA;

    public uint OMEGA_ZERO
    {
      get { return this.omegaZero; }
      internal set { this.omegaZero = value; }
    }

	private uint omegaZero;

    public ushort CUS
    {
      get { return this.cus; }
      internal set { this.cus = value; }
    }

	private ushort cus;

    public ushort TOE
    {
      get { return this.toe; }
      internal set { this.toe = value; }
    }

	private ushort toe;

    public ushort CIC
    {
      get { return this.cic; }
      internal set { this.cic = value; }
    }

	private ushort cic;

    public ushort CIS
    {
      get { return this.cis; }
      internal set { this.cis = value; }
    }

	private ushort cis;

    public uint I_ZERO
    {
      get { return this.iZero; }
      internal set { this.iZero = value; }
    }

	private uint iZero;

    public uint OMEGA
    {
      get { return this.omega; }
      internal set { this.omega = value; }
    }

	private uint omega;

    public uint OMEGA_DOT
    {
      get { return this.omegaDot; }
      internal set { this.omegaDot = value; }
    }

	private uint omegaDot;

    public ushort CRC
    {
      get { return this.crc; }
      internal set { this.crc = value; }
    }

	private ushort crc;

    public ushort I_DOT
    {
      get { return this.iDot; }
      internal set { this.iDot = value; }
    }

	private ushort iDot;

    public ulong UPDATE_TIME
    {
      get { return this.updateTime; }
      internal set { this.updateTime = value; }
    }

	private ulong updateTime;

    public byte CODE_L2
    {
      get { return this.codeL2; }
      internal set { this.codeL2 = value; }
    }

	private byte codeL2;

    public byte ACCURACY
    {
      get { return this.accuracy; }
      internal set { this.accuracy = value; }
    }

	private byte accuracy;

    public byte HEALTH
    {
      get { return this.health; }
      internal set { this.health = value; }
    }

	private byte health;

    public byte TGD
    {
      get { return this.tgd; }
      internal set { this.tgd = value; }
    }

	private byte tgd;

    public ushort IODC
    {
      get { return this.iodc; }
      internal set { this.iodc = value; }
    }

	private ushort iodc;

    public ushort TOC
    {
      get { return this.toc; }
      internal set { this.toc = value; }
    }

	private ushort toc;

    public byte AF2
    {
      get { return this.af2; }
      internal set { this.af2 = value; }
    }

	private byte af2;

    public ushort AF1
    {
      get { return this.af1; }
      internal set { this.af1 = value; }
    }

	private ushort af1;

    public uint AF0
    {
      get { return this.af0; }
      internal set { this.af0 = value; }
    }

	private uint af0;

    public ulong FULL_TOE
    {
      get { return this.fullToe; }
      internal set { this.fullToe = value; }
    }

	private ulong fullToe;

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
    {
      base.DecodeMessage(frame, cursor, context);
      this.GPS_SESSION_COUNT = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.RESERVED = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.SV_PRN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.IODE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.CRS = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.DELTA_N = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.CUC = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.M_ZERO = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.E = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.SQRT_A = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.OMEGA_ZERO = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.CUS = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.TOE = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.CIC = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.CIS = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.I_ZERO = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.OMEGA = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.OMEGA_DOT = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.CRC = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.I_DOT = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.UPDATE_TIME = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
      this.CODE_L2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.ACCURACY = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.HEALTH = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.TGD = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.IODC = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.TOC = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.AF2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.AF1 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.AF0 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.FULL_TOE = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
    }
    #endregion
  }
}
