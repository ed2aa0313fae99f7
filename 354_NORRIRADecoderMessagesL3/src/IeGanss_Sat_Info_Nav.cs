using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGanss_Sat_Info_Nav
    {
        public byte satId
        {
            get;
            internal set;
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_svHealth = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_svHealth
        {
            get
            {
                if (m__BitStringArray_svHealth == null)
                {
                    m__BitStringArray_svHealth = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }

                return m__BitStringArray_svHealth;
            }
            internal set
            {
                m__BitStringArray_svHealth = value;
            }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_iod = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_iod
        {
            get
            {
                if (m__BitStringArray_iod == null)
                {
                    m__BitStringArray_iod = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }

                return m__BitStringArray_iod;
            }
            internal set
            {
                m__BitStringArray_iod = value;
            }
        }
        public IeUE_Positioning_GANSS_ClockModel ganssClockModel
        {
            get;
            internal set;
        }
        public IeUE_Positioning_GANSS_OrbitModel ganssOrbitModel
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            satId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6); // '000000'B
            // _BitStringArray_svHealth
            System.Collections.Generic.List<byte> _BitStringArray_svHealthvalue = new System.Collections.Generic.List<byte>(5);
            for (int i = 0; i < 5; ++i)
            {
                // Bit
                // '0'B --> 0
                // '1'B --> 1
                _BitStringArray_svHealthvalue.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_svHealth = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_svHealthvalue);
            // _BitStringArray_iod
            System.Collections.Generic.List<byte> _BitStringArray_iodvalue = new System.Collections.Generic.List<byte>(10);
            for (int i = 0; i < 10; ++i)
            {
                // Bit
                // '0'B --> 0
                // '1'B --> 1
                _BitStringArray_iodvalue.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_iod = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_iodvalue);
            ganssClockModel = new IeUE_Positioning_GANSS_ClockModel();
            ganssClockModel.Decode(frame, cursor, context);
            ganssOrbitModel = new IeUE_Positioning_GANSS_OrbitModel();
            ganssOrbitModel.Decode(frame, cursor, context);
        }
    }
}
