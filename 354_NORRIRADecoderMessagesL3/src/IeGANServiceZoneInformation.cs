using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGANServiceZoneInformation
    {
        public IeGanLength1_2 len { get; internal set; }

        public byte GANServiceZoneIconIndicator { get; internal set; }

        ReadOnlyCollection<ServiceZoneStringsElement> m_serviceZoneStrings;
        public ReadOnlyCollection<ServiceZoneStringsElement> ServiceZoneStrings
        {
            get
            {
                if (m_serviceZoneStrings == null)
                {
                    m_serviceZoneStrings = new ReadOnlyCollection<ServiceZoneStringsElement>(new ServiceZoneStringsElement[0]);
                }
                return m_serviceZoneStrings;
            }
            internal set { m_serviceZoneStrings = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGanLength1_2 len_tmp = new IeGanLength1_2();
            len_tmp.Decode(frame, cursor, context);
            len = len_tmp;
            GANServiceZoneIconIndicator = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // push the bit limit
            cursor.PushBitLimit((int)((len.Length - 1) * 8));
            try
            {
                // optional has bits left - try to decode the field
                List<ServiceZoneStringsElement> tmp_ServiceZoneStrings = new List<ServiceZoneStringsElement>(255);
                for (int i_ServiceZoneStrings = 0; i_ServiceZoneStrings < 255 && cursor.BitsLeft > 7; i_ServiceZoneStrings++)
                {
                    ServiceZoneStringsElement elem = new ServiceZoneStringsElement();
                    elem.Decode(frame, cursor, context);
                    tmp_ServiceZoneStrings.Add(elem);
                }
                ServiceZoneStrings = new ReadOnlyCollection<ServiceZoneStringsElement>(tmp_ServiceZoneStrings);
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class ServiceZoneStringsElement
        {
            public byte LengthofGANServiceZonestring { get; internal set; }

            ReadOnlyCollection<byte> m_serviceZoneString;
            public ReadOnlyCollection<byte> ServiceZoneString
            {
                get
                {
                    if (m_serviceZoneString == null)
                    {
                        m_serviceZoneString = new ReadOnlyCollection<byte>(new byte[0]);
                    }
                    return m_serviceZoneString;
                }
                internal set { m_serviceZoneString = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LengthofGANServiceZonestring = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // push the bit limit
                cursor.PushBitLimit((int)((LengthofGANServiceZonestring) * 8));
                try
                {
                    // optional has bits left - try to decode the field
                    List<byte> tmp_ServiceZoneString = new List<byte>(255);
                    for (int i_ServiceZoneString = 0; i_ServiceZoneString < 255 && cursor.BitsLeft > 7; i_ServiceZoneString++)
                    {
                        tmp_ServiceZoneString.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    ServiceZoneString = new ReadOnlyCollection<byte>(tmp_ServiceZoneString);
                }
                finally
                {
                    // pop the bit limit
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
