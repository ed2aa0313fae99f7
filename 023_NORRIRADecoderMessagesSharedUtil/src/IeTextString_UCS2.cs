using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTextString_UCS2
    {
        ReadOnlyCollection<UInt16> m_wideCharArray;
        public ReadOnlyCollection<UInt16> WideCharArray
        {
            get
            {
                if (m_wideCharArray == null)
                {
                    m_wideCharArray = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_wideCharArray;
            }
            internal set
            {
                m_wideCharArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte numberOfOctets)
        {
            List<UInt16> list = new List<UInt16>(numberOfOctets / 2 <= 128 ? numberOfOctets / 2 : 128);
            for (int i = 0; i < 128 && i < numberOfOctets/2; ++i)
            {
                list.Add( DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            WideCharArray = new ReadOnlyCollection<ushort>( list );
        }

        public String String
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (this.WideCharArray != null)
                {
                    foreach (UInt16 w in WideCharArray)
                    {
                        if (w == 0)
                        {
                            break;
                        }

                        string tempString = string.Format("{0}",(char)w);
                        sb.Append(tempString );
                    }
                }
                return sb.ToString();
            }
        }

    }
}
