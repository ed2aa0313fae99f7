using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE-OF: IeDL_AddReconfTransChInfoList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDL_AddReconfTransChInfoList
    {
        private ReadOnlyCollection<IeDL_AddReconfTransChInformation> m__sequence_1;
        public byte _sequence_1_size { get;  internal set; }
        public ReadOnlyCollection<IeDL_AddReconfTransChInformation> _sequence_1 { get { if (m__sequence_1 == null) m__sequence_1 = new ReadOnlyCollection<IeDL_AddReconfTransChInformation>(new List<IeDL_AddReconfTransChInformation>()); return m__sequence_1; } internal set { m__sequence_1 = value; } }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
            _sequence_1_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) + 1);
            var sequence_1_Count = Math.Min(32, (int)_sequence_1_size);
            var _sequence_1_temp = new List<IeDL_AddReconfTransChInformation>(sequence_1_Count);
            for (var sequence_1_Index = 0; sequence_1_Index < 32 && sequence_1_Index < _sequence_1_size; sequence_1_Index++)
            {
                // IeDL_AddReconfTransChInformation
                IeDL_AddReconfTransChInformation _sequence_1Ie = new IeDL_AddReconfTransChInformation();
                _sequence_1Ie.Decode(frame,cursor,context);

                _sequence_1_temp.Add(_sequence_1Ie);
            }
           _sequence_1 = new ReadOnlyCollection<IeDL_AddReconfTransChInformation>(_sequence_1_temp);
        }
    #endregion

    }
}
