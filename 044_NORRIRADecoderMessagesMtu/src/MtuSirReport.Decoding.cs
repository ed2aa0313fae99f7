/*
 * Decodes the body of a SIR report: after the base type byte, it reads two signed 16-bit
 * little-endian values and then two signed bytes, in order, from one cursor.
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

  public partial class MtuSirReport : MtuWcdmaMessage
  {
    /// <summary>
    /// This is two bytes, low byte first: 0x2C then 0x01 gives 0x012C, which is 300, and 0xFF then
    /// 0xFF gives -1.
    /// </summary>
    public short sirx100 { get; internal set; }

    public short sirTargetx100 { get; internal set; }

    /// <summary>
    /// This is signed, so a raw byte 0xFE decodes to -2.
    /// </summary>
    public sbyte powerCtrlUl { get; internal set; }

    public sbyte powerCtrlDl { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
#line 194 ".\SirReport.el"
      { this.sirx100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor); }
#line default

#line 195 ".\SirReport.el"
      { this.sirTargetx100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor); }
#line default

#line 196 ".\SirReport.el"
      { this.powerCtrlUl = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor); }
#line default

#line 197 ".\SirReport.el"
      { this.powerCtrlDl = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor); }
#line default

    }
  }

}
