#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Nokia
{    
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    
    
    /// <summary>
    /// Nokia version of TN_Bitmap. Contains the timeslots in use.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTnBitmap
    {
        
        private ReadOnlyCollection<byte> m_timeslotInUseArray;
        
        /// <summary>
        /// Time slot in use
        /// </summary>
        public ReadOnlyCollection<byte> timeslotInUseArray
        {
            get
            {
                if ((this.m_timeslotInUseArray == null)) {
                    this.m_timeslotInUseArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_timeslotInUseArray;
            }
            internal set
            {
                this.m_timeslotInUseArray = value;
            }
        }
        
        public IeTnBitmap()
        {
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> list = new List<byte>(8);
            for (int loopVar0 = 0; (loopVar0 < 8); loopVar0 = (loopVar0 + 1)) {
                list.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            this.timeslotInUseArray = new ReadOnlyCollection<byte>(list);
        }
    }
}
