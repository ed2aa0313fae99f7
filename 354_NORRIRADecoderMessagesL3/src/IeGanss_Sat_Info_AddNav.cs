using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGanss_Sat_Info_AddNav
    {
        public Byte satId { get; internal set; }
        private ReadOnlyCollection<Byte> m__BitStringArray_svHealth;
        public ReadOnlyCollection<Byte> _BitStringArray_svHealth
        {
            get
            {
                if (m__BitStringArray_svHealth == null)
                {
                    m__BitStringArray_svHealth = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m__BitStringArray_svHealth;
            }
            internal set
            {
                m__BitStringArray_svHealth = value;
            }
        }
        private ReadOnlyCollection<Byte> m__BitStringArray_iod;
        public ReadOnlyCollection<Byte> _BitStringArray_iod
        {
            get
            {
                if (m__BitStringArray_iod == null)
                {
                    m__BitStringArray_iod = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m__BitStringArray_iod;
            }
            internal set
            {
                m__BitStringArray_iod = value;
            }
        }
        public IeUE_Positioning_GANSS_AddClockModels ganssClockModel { get; internal set; }
        public IeUE_Positioning_GANSS_AddOrbitModels ganssOrbitModel { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            satId = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            List<Byte> _BitStringArray_svHealthtemp = new List<Byte>(6);
            for (Int32 i = 0; i < 6; ++i)
            {
                _BitStringArray_svHealthtemp.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_svHealth = new ReadOnlyCollection<Byte>(_BitStringArray_svHealthtemp);
            List<Byte> _BitStringArray_iodtemp = new List<Byte>(11);
            for (Int32 i = 0; i < 11; ++i)
            {
                _BitStringArray_iodtemp.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_iod = new ReadOnlyCollection<Byte>(_BitStringArray_iodtemp);
            var ganssClockModeltemp = new IeUE_Positioning_GANSS_AddClockModels();
            ganssClockModeltemp.Decode(frame, cursor, context);
            ganssClockModel = ganssClockModeltemp;
            var ganssOrbitModeltemp = new IeUE_Positioning_GANSS_AddOrbitModels();
            ganssOrbitModeltemp.Decode(frame, cursor, context);
            ganssOrbitModel = ganssOrbitModeltemp;
        }
    }
}
