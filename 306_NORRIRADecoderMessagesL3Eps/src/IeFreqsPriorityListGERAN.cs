using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeFreqsPriorityListGERAN
  {
 
    #region Public Properties
 
    public byte _sequence_1_size {   
      get { return m__sequence_1_size; }   
      internal set { m__sequence_1_size = value; }   
    }
 
    public System.Collections.ObjectModel.ReadOnlyCollection<IeFreqsPriorityGERAN> _sequence_1 {   
      get {   
        if (m__sequence_1 == null)   
          m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeFreqsPriorityGERAN>(new System.Collections.Generic.List<IeFreqsPriorityGERAN>());   
        return m__sequence_1;   
      }   
      internal set { m__sequence_1 = value; }   
    }
     
    #endregion
     
    #region Public Methods
 
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)   
    {
      _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1); 
      List< IeFreqsPriorityGERAN>  _unfrozen__sequence_1; 
      { 
        int length = _sequence_1_size < 16 ?   
          _sequence_1_size : 16;   
        _unfrozen__sequence_1 = new System.Collections.Generic.List<IeFreqsPriorityGERAN>(length); 
      } 
      for (int i0 = 0; i0 < 16 && i0 < _sequence_1_size; i0++)   
      {   
        IeFreqsPriorityGERAN element0 = new IeFreqsPriorityGERAN();
        element0.Decode(frame, cursor, context);   
        _unfrozen__sequence_1.Add(element0);   
      }   
      _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeFreqsPriorityGERAN>(_unfrozen__sequence_1);   
    }
 
    #endregion
   
    #region Private member fields
 
    private System.Collections.ObjectModel.ReadOnlyCollection<IeFreqsPriorityGERAN> m__sequence_1;   
 
    private byte m__sequence_1_size;
 
    #endregion
   
  }
}
