using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeCRS_AssistanceInfoList_r11
    {

        #region Construction
        public IeCRS_AssistanceInfoList_r11()
        {
        }
        #endregion


        #region Properties and Fields
        ReadOnlyCollection<IeCRS_AssistanceInfo_r11> __sequence_1;

        Byte __sequence_1_size = 0;

        /// <summary>
        /// Contains the number of entries that are present in _sequence_1.
        /// </summary>
        public Byte _sequence_1_size
        {
            get { return __sequence_1_size; }
            internal set { __sequence_1_size = value; }
        }

        /// <summary>
        /// Contains the sequence of entries.
        /// </summary>
        public ReadOnlyCollection<IeCRS_AssistanceInfo_r11> _sequence_1
        {
            get
            {
                if (this.__sequence_1 == null)
                {
                    this.__sequence_1 = new ReadOnlyCollection<IeCRS_AssistanceInfo_r11>(new List<IeCRS_AssistanceInfo_r11>());
                }

                return __sequence_1;
            }
            internal set { __sequence_1 = value; }
        }

        #endregion


        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeCRS_AssistanceInfo_r11> local_sequence_1 = new List<IeCRS_AssistanceInfo_r11>(Math. Min(8, (int)_sequence_1_size));


            for (int index = 0; (index) < (Math.Min(8, (int)_sequence_1_size)); index++)
            {
                IeCRS_AssistanceInfo_r11 sequence_1Value = new IeCRS_AssistanceInfo_r11();
                sequence_1Value.Decode(frame, cursor, context);
                local_sequence_1.Add(sequence_1Value);
            }
            _sequence_1 = new ReadOnlyCollection<IeCRS_AssistanceInfo_r11>(local_sequence_1);

        }
        #endregion

    }
}
