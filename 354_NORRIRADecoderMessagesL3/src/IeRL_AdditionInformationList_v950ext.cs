using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: RL-AdditionInformationList-v950ext
    //Description: for D-HSDPA dual stream and 64QAM
    //IE name: rL-AdditionInformationList-v950ext 
    //Description (not used right now): No description found in spec!!
    //Type: RL-AdditionInformationList-v950ext 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRL_AdditionInformationList_v950ext 
    {
        public byte _sequence_1_size {get; internal set;}
        public ReadOnlyCollection<IeRL_AdditionInformation_v950ext> _sequence_1 {get{return m__sequence_1 ?? (m__sequence_1 = new List<IeRL_AdditionInformation_v950ext>().AsReadOnly());}internal set{m__sequence_1 = value;}}
        ReadOnlyCollection<IeRL_AdditionInformation_v950ext> m__sequence_1 = null;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var _swLength_sequence_1 = (this._sequence_1_size >7)?7:this._sequence_1_size;
            var _sequence_1 = new List<IeRL_AdditionInformation_v950ext>(_swLength_sequence_1);
            for (var _sequence_1Index = 0; (_sequence_1Index < 7) && (_sequence_1Index < _sequence_1_size); _sequence_1Index++)
            {
            var _newsequence_1 = new IeRL_AdditionInformation_v950ext();
            _newsequence_1.Decode(frame,cursor, context);
            _sequence_1.Add(_newsequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRL_AdditionInformation_v950ext>(_sequence_1);



        }

    }



    #endregion

}
