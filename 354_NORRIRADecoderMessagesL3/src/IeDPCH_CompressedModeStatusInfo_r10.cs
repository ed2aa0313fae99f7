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

    //Name of UsefulType in the spec is: DPCH-CompressedModeStatusInfo-r10
    //Description: 9.2.2.14E
    //IE name: dPCH-CompressedModeStatusInfo-r10 
    //Type: DPCH-CompressedModeStatusInfo-r10 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDPCH_CompressedModeStatusInfo_r10 
    {
        public IeTGPS_Reconfiguration_CFN tgps_Reconfiguration_CFN {get; internal set;}
        public byte _sequence_1_size {get; internal set;}
        public ReadOnlyCollection<IeTGP_SequenceShort_r10> _sequence_1 {get{return m__sequence_1 ?? (m__sequence_1 = new List<IeTGP_SequenceShort_r10>().AsReadOnly());}internal set{m__sequence_1 = value;}}
        ReadOnlyCollection<IeTGP_SequenceShort_r10> m__sequence_1 = null;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempTGPS_Reconfiguration_CFN = new IeTGPS_Reconfiguration_CFN();
            tempTGPS_Reconfiguration_CFN.Decode(frame, cursor, context);
            tgps_Reconfiguration_CFN = tempTGPS_Reconfiguration_CFN;



            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var _swLength_sequence_1 = (this._sequence_1_size >6)?6:this._sequence_1_size;
            var _sequence_1 = new List<IeTGP_SequenceShort_r10>(_swLength_sequence_1);
            for (var _sequence_1Index = 0; (_sequence_1Index < 6) && (_sequence_1Index < _sequence_1_size); _sequence_1Index++)
            {
            var _newsequence_1 = new IeTGP_SequenceShort_r10();
            _newsequence_1.Decode(frame,cursor, context);
            _sequence_1.Add(_newsequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeTGP_SequenceShort_r10>(_sequence_1);



        }

    }



    #endregion

}
