namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// <para />
    /// IE type:  Sequence of
    /// <para />
    /// Minimum elements: 1
    /// <para />
    /// Maximum elements: 64
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_ID_GLONASS
    {
        
        private ReadOnlyCollection<IeGNSS_ID_GLONASS_SatElement> m__sequence_1;
        
        /// <summary>
        /// <para />
        /// IE type:  Sequence of
        /// <para />
        /// Minimum elements: 1
        /// <para />
        /// Maximum elements: 64
        /// </summary>
        public Byte _sequence_1_size { get; internal set; }
        
        /// <summary>
        /// <para />
        /// IE type:  Sequence of
        /// <para />
        /// Minimum elements: 1
        /// <para />
        /// Maximum elements: 64
        /// </summary>
        public ReadOnlyCollection<IeGNSS_ID_GLONASS_SatElement> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_ID_GLONASS_SatElement>(new List<IeGNSS_ID_GLONASS_SatElement>());
                }
                return this.m__sequence_1;
            }
        
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        /// <summary>
        /// This function is used to extract the information from an ASN.1 encoded frame.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            int capacity;
            if ((ulong)this._sequence_1_size > 64)
            {
                capacity = 64;
            }
            else
            {
                capacity = this._sequence_1_size;
            }
            List<IeGNSS_ID_GLONASS_SatElement> tempList = new List<IeGNSS_ID_GLONASS_SatElement>(capacity);
            for (int iterator0 = 0; iterator0 < 64 && iterator0 < this._sequence_1_size; iterator0++)
            {
                global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS_SatElement temp = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS_SatElement();
                temp.Decode(frame, cursor, context);
                tempList.Add(temp);
            }
            this._sequence_1 = new ReadOnlyCollection<IeGNSS_ID_GLONASS_SatElement>(tempList);
        }
    }
}
