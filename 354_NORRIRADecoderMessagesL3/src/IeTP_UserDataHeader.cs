namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTP_UserDataHeader
  {
    public byte udhl { get; internal set; }
    public IeTP_UDH_ConcatenatedSM Optionalconcat { get; internal set; }
    public IeTP_UDH_SpecialSMS Optionalspecial { get; internal set; }
    public IeTP_UDH_Reserved Optionalreserved { get; internal set; }
    public IeTP_UDH_AppAddr8bit Optionaladdr8bit { get; internal set; }
    public IeTP_UDH_AppAddr16bit Optionaladdr16bit { get; internal set; }
    public IeTP_UDH_SMSCParameters OptionalsmscParam { get; internal set; }
    public IeTP_UDH_UDHSource OptionaludhSource { get; internal set; }
    public IeTP_UDH_ConcatenatedSM16BitRef Optionalconcat16BitRef { get; internal set; }
    public IeTP_UDH_SimTkHeader OptionalsimTkHeader { get; internal set; }
    public IeTP_UDH_Sme2Sme Optionalsme2sme { get; internal set; }
    public IeTP_UDH_ScSpecific OptionalscSpecific { get; internal set; }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      this.udhl = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.PushBitLimit(this.udhl * 8);
      while (cursor.BitsLeft > 0)
      {
        if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
        {
          IeTP_UDH_ConcatenatedSM concat = new IeTP_UDH_ConcatenatedSM();
          concat.Decode(frame, cursor, context);
          this.Optionalconcat = concat;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1U))
        {
          IeTP_UDH_SpecialSMS special = new IeTP_UDH_SpecialSMS();
          special.Decode(frame, cursor, context);
          this.Optionalspecial = special;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2U))
        {
          IeTP_UDH_Reserved reserved = new IeTP_UDH_Reserved();
          reserved.Decode(frame, cursor, context);
          this.Optionalreserved = reserved;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4U))
        {
          IeTP_UDH_AppAddr8bit addr8bit = new IeTP_UDH_AppAddr8bit();
          addr8bit.Decode(frame, cursor, context);
          this.Optionaladdr8bit = addr8bit;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5U))
        {
          IeTP_UDH_AppAddr16bit addr16bit = new IeTP_UDH_AppAddr16bit();
          addr16bit.Decode(frame, cursor, context);
          this.Optionaladdr16bit = addr16bit;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6U))
        {
          IeTP_UDH_SMSCParameters smscParam = new IeTP_UDH_SMSCParameters();
          smscParam.Decode(frame, cursor, context);
          this.OptionalsmscParam = smscParam;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7U))
        {
          IeTP_UDH_UDHSource udhSource = new IeTP_UDH_UDHSource();
          udhSource.Decode(frame, cursor, context);
          this.OptionaludhSource = udhSource;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8U))
        {
          IeTP_UDH_ConcatenatedSM16BitRef concat16BitRef = new IeTP_UDH_ConcatenatedSM16BitRef();
          concat16BitRef.Decode(frame, cursor, context);
          this.Optionalconcat16BitRef = concat16BitRef;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 7U))
        {
          IeTP_UDH_SimTkHeader simTkHeader = new IeTP_UDH_SimTkHeader();
          simTkHeader.Decode(frame, cursor, context);
          this.OptionalsimTkHeader = simTkHeader;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 4U))
        {
          IeTP_UDH_Sme2Sme sme2sme = new IeTP_UDH_Sme2Sme();
          sme2sme.Decode(frame, cursor, context);
          this.Optionalsme2sme = sme2sme;
        }
        else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 6U))
        {
          IeTP_UDH_ScSpecific scSpecific = new IeTP_UDH_ScSpecific();
          scSpecific.Decode(frame, cursor, context);
          this.OptionalscSpecific = scSpecific;
        }
        else
        {
          cursor.BitPosition += 8;
          byte invalidHeaderByte = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          cursor.BitPosition += invalidHeaderByte * 8;
        }
      }
      cursor.PopBitLimit();
    }
  }
}
