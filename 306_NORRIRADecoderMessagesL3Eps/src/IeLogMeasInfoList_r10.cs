namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3EpsInner;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// This Information Element (IE) is a range from 1-maxLogMeasReport.
    /// Table name: LogMeasInfoList-r10 (LogMeasInfoList-r10).
    /// File Reference: Rel-11/36331-ba0_asn1.txt (330, 43 - 330, 43)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLogMeasInfoList_r10
    {
        private ReadOnlyCollection<IeLogMeasInfo_r10> m__sequence_1;
        
        /// <summary>
        /// This is value of size of the sequence or array "_sequence_1". It
        /// can be used to access the size of "_sequence_1".
        /// </summary>
        private ushort caj;
        
        /// <summary>
        /// This is value of size of the sequence or array "_sequence_1". It
        /// can be used to access the size of "_sequence_1".
        /// </summary>
        public ushort _sequence_1_size
        {
            internal set
            {
                this.caj = value;
            }
            get
            {
                return this.caj;
            }
        }
        
        /// <summary>
        /// This is an array of entity IeLogMeasInfo_r10.
        /// 
        /// readonly
        /// </summary>
        public ReadOnlyCollection<IeLogMeasInfo_r10> _sequence_1
        {
            internal set
            {
                this.m__sequence_1 = value;
            }
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeLogMeasInfo_r10>(new List<IeLogMeasInfo_r10>());
                }
                return this.m__sequence_1;
            }
        }
        
        /// <summary>
        /// Decodes the message from the Data Frame using contexts. Based on
        /// the information available in 3GPP TS 36.331 Version 11.7.0 Release
        /// 11 (2014-01-21).
        /// </summary>
        /// <param name="frame">The PDU to decode.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The error context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = ((ushort)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1)));
            int i;
            if ((((int)(this._sequence_1_size)) > 520))
            {
                i = 520;
            }
            else
            {
                i = this._sequence_1_size;
            }
            List<IeLogMeasInfo_r10> xxls = new List<IeLogMeasInfo_r10>(i);
            int xxli;
            for (xxli = 0; ((520 > xxli) 
                        && (xxli < this._sequence_1_size)); xxli++)
            {
                IeLogMeasInfo_r10 element;

                element = new IeLogMeasInfo_r10();
                element.Decode(frame, cursor, context);
                xxls.Add(element);
            }
            this._sequence_1 = new ReadOnlyCollection<IeLogMeasInfo_r10>(xxls);
        }
    }
}
