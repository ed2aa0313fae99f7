/*
 * Decodes the body of a PDP context report: after the WCDMA base class reads its message-type
 * byte, it reads an NSAPI byte, a null-terminated ASCII APN name and six one-byte class and
 * priority fields. All of these are read in a fixed order from one shared cursor.
 */
namespace NORRIRA.Decoder.Messages.Mtu
{
  using System.Text;
  using System.CodeDom.Compiler;
  
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.Decoder.Messages.SharedUtility;

  public partial class MtuPdpContextReport : MtuWcdmaMessage
  {
    public byte NSAPI { get; internal set; }

    /// <summary>
    /// The APN name has a variable length, so no field declared after it sits at a fixed offset in
    /// the frame.
    /// </summary>
    public IeAsciiString_NullTerminated ApnName { get; internal set; }

    public byte PrecedenceClass { get; internal set; }

    public byte DelayClass { get; internal set; }

    public byte ReliabilityClass { get; internal set; }

    public byte PeakThroughputClass { get; internal set; }

    public byte MeanThroughputClass { get; internal set; }

    public byte RadioPriority { get; internal set; }

    /// <summary>
    /// Every read takes its position from the same cursor, so reordering these blocks would shift
    /// every later field.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // This call must run first: it reads the message-type byte and leaves the cursor on the
      // NSAPI byte.
      base.DecodeMessage(frame, cursor, context);
#line 105 ".\PDPContextReport.el"
      { this.NSAPI = DataBitConverter.ToByteBigEndian(frame.Data, cursor); }
#line default

#line 106 ".\PDPContextReport.el"
      { IeAsciiString_NullTerminated apnName = new IeAsciiString_NullTerminated();
        // The precedence class byte is read from wherever this decode leaves the shared cursor.
        apnName.Decode(frame, cursor, context);
        this.ApnName = apnName; }
#line default

#line 107 ".\PDPContextReport.el"
      { this.PrecedenceClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor); }
#line default

#line 108 ".\PDPContextReport.el"
      { this.DelayClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor); }
#line default

#line 109 ".\PDPContextReport.el"
      { this.ReliabilityClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor); }
#line default

#line 110 ".\PDPContextReport.el"
      { this.PeakThroughputClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor); }
#line default

#line 111 ".\PDPContextReport.el"
      { this.MeanThroughputClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor); }
#line default

#line 112 ".\PDPContextReport.el"
      { this.RadioPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor); }
#line default

    }
  }

}
