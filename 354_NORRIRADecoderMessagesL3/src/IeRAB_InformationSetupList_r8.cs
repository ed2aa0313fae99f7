using System;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// RAB-InformationSetupList-r8
    /// </summary>
    /// <remarks>
    /// RAB-InformationSetupList-r8 ::= SEQUENCE (SIZE (1..16)) OF RAB-InformationSetup-r8
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetupList_r8 
    {
        public Byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeRAB_InformationSetup_r8> _sequence_1
        {
          get
          {
            if (m__sequence_1 == null)
              m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r8>(new System.Collections.Generic.List<IeRAB_InformationSetup_r8>());
            return m__sequence_1;
          }
          internal set { m__sequence_1 = value; }
        }
        private ReadOnlyCollection<IeRAB_InformationSetup_r8> m__sequence_1;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
          System.Collections.Generic.List<IeRAB_InformationSetup_r8> _localList1 = new System.Collections.Generic.List<IeRAB_InformationSetup_r8>(((Byte)16 < _sequence_1_size ? 16 : _sequence_1_size));
          for (int _localVar2 = 0; _localVar2 < 16 && _localVar2 < _sequence_1_size; ++_localVar2 )
          {
            IeRAB_InformationSetup_r8 _localVar3 = new IeRAB_InformationSetup_r8();
            _localVar3.Decode(frame, cursor, context);
            _localList1.Add(_localVar3);
          }
          _sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r8>(_localList1);
        }
    };
};
