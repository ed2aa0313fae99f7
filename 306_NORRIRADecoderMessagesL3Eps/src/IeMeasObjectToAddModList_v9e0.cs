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
  public class IeMeasObjectToAddModList_v9e0
  {
 
    #region Public Properties
 
    public byte _sequence_1_size {   
      get { return m__sequence_1_size; }   
      internal set { m__sequence_1_size = value; }   
    }
 
    public System.Collections.ObjectModel.ReadOnlyCollection<IeMeasObjectToAddMod_v9e0> _sequence_1 {   
      get {   
        if (m__sequence_1 == null)   
          m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMeasObjectToAddMod_v9e0>(new System.Collections.Generic.List<IeMeasObjectToAddMod_v9e0>());   
        return m__sequence_1;   
      }   
      internal set { m__sequence_1 = value; }   
    }
     
    #endregion
     
    #region Public Methods
 
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)   
    {
      _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1); 
      List< IeMeasObjectToAddMod_v9e0>  _unfrozen__sequence_1; 
      { 
        int length = _sequence_1_size < 32 ?   
          _sequence_1_size : 32;   
        _unfrozen__sequence_1 = new System.Collections.Generic.List<IeMeasObjectToAddMod_v9e0>(length); 
      } 
      for (int i0 = 0; i0 < 32 && i0 < _sequence_1_size; i0++)   
      {   
        IeMeasObjectToAddMod_v9e0 element0 = new IeMeasObjectToAddMod_v9e0();
        element0.Decode(frame, cursor, context);   
        _unfrozen__sequence_1.Add(element0);   
      }   
      _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMeasObjectToAddMod_v9e0>(_unfrozen__sequence_1);   
    }
 
    #endregion
   
    #region Private member fields
 
    private System.Collections.ObjectModel.ReadOnlyCollection<IeMeasObjectToAddMod_v9e0> m__sequence_1;   
 
    private byte m__sequence_1_size;
 
    #endregion
   
  }
}
