using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_NavModelSatelliteList
    {
        #region Private Members

        private ReadOnlyCollection<IeGNSS_NavModelSatelliteElement> m__sequence_1 = null;
        private byte m__sequence_1_size;

        #endregion
        #region Public Properties

        
        public byte _sequence_1_size
        {
            get
            {
                return this.m__sequence_1_size;
            }
            internal set
            {
                this.m__sequence_1_size = value;
            }
        }

        
        public ReadOnlyCollection<IeGNSS_NavModelSatelliteElement> _sequence_1
        {
            get
            {
                if (this.m__sequence_1==null) 
					this.m__sequence_1=new ReadOnlyCollection<IeGNSS_NavModelSatelliteElement>(new List<IeGNSS_NavModelSatelliteElement>());
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        } 
        #endregion
        #region Serialize

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            if ((this._sequence_1_size <= 64))
            {
                List<IeGNSS_NavModelSatelliteElement> OfHelpVar26 = new List<IeGNSS_NavModelSatelliteElement>((int)_sequence_1_size);
                for (int i = 0; i < _sequence_1_size; i++)
                {
                    IeGNSS_NavModelSatelliteElement OfHelpVar27 = new IeGNSS_NavModelSatelliteElement(); // non-heep: Sequence-Of initialization
                    OfHelpVar27.Decode(frame, cursor, context); // non-heep: Sequence-Of
                    OfHelpVar26.Add(OfHelpVar27); // non-heep: Sequence-Of
                }
                this._sequence_1 = new ReadOnlyCollection<IeGNSS_NavModelSatelliteElement>(OfHelpVar26);
            }
            else
            {
                List<IeGNSS_NavModelSatelliteElement> OfHelpVar26 = new List<IeGNSS_NavModelSatelliteElement>(64);
                for (int i = 0; i < 64; i++)
                {
                    IeGNSS_NavModelSatelliteElement OfHelpVar27 = new IeGNSS_NavModelSatelliteElement(); // non-heep: Sequence-Of initialization
                    OfHelpVar27.Decode(frame, cursor, context); // non-heep: Sequence-Of
                    OfHelpVar26.Add(OfHelpVar27); // non-heep: Sequence-Of
                }
                this._sequence_1 = new ReadOnlyCollection<IeGNSS_NavModelSatelliteElement>(OfHelpVar26);
            }
        } 
        #endregion
    }
}
