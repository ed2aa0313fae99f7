namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSeqOfNavModelElement
  {
    public byte _tmp_size {get; internal set;}
    private System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeNavModelElement> m__tmp;
    public System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeNavModelElement> _tmp
    {
      get
      {
        if (m__tmp == null)
        {
          m__tmp = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeNavModelElement>(new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeNavModelElement>());
        }
        return m__tmp;
      }
      internal set { m__tmp = value; }
    }
    
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
      _tmp_size = (byte)((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (uint)1);
      int _tmp_ctrLimit;
      if (_tmp_size > 16)
      {
        _tmp_ctrLimit = 16;
      }
      else
      {
        _tmp_ctrLimit = _tmp_size;
      }
      System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeNavModelElement> _tmp_fieldSequence = new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeNavModelElement>(_tmp_ctrLimit);
      for (int _tmp_ctr = 0; _tmp_ctr < 16 && _tmp_ctr < _tmp_size; _tmp_ctr++)
      {
        global::NORRIRA.Decoder.Messages.L3.IeNavModelElement element = new global::NORRIRA.Decoder.Messages.L3.IeNavModelElement();
        element.Decode(frame, cursor, context);
        _tmp_fieldSequence.Add(element);
      }
      _tmp = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeNavModelElement>(_tmp_fieldSequence);
    }
  }
}
