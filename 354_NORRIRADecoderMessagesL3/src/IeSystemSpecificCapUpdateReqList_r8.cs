using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeSystemSpecificCapUpdateReqList_r8
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemSpecificCapUpdateReqList_r8
    {
        public Byte _sequence_1_size { get; internal set; }
    
        private ReadOnlyCollection<SystemSpecificCapUpdateReq_r8> m__sequence_1;
        public ReadOnlyCollection<SystemSpecificCapUpdateReq_r8> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<SystemSpecificCapUpdateReq_r8>(new List<SystemSpecificCapUpdateReq_r8>());
                }
                
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (Byte) ((Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

            Int32 count;
            if (this._sequence_1_size > 16)
            {
                count = 16;
            }
            else
            {
                count = this._sequence_1_size;
            }

            List<SystemSpecificCapUpdateReq_r8> localList = new List<SystemSpecificCapUpdateReq_r8>(count);

            for (Byte i = 0; i < 16 && i < this._sequence_1_size; ++i)
            {
                Int32 le_SystemSpecificCapUpdateReq_r8 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                localList.Add((SystemSpecificCapUpdateReq_r8)le_SystemSpecificCapUpdateReq_r8);
            }

            this._sequence_1 = new ReadOnlyCollection<SystemSpecificCapUpdateReq_r8>(localList);
        }
    } // class IeSystemSpecificCapUpdateReqList_r8
}
