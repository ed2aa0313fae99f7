/*
 * Decodes a bounded list of IeCN_DomainSysInfo entries from a frame. A count field is read first,
 * then up to four entries are decoded one after another from the same cursor, so each entry starts
 * where the previous one ended. The result is exposed as a read-only collection, which reads as
 * empty until Decode has set it.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [
      Serializable,
      GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
    ]
    public class IeCN_DomainSysInfoList
    {
        /// <summary>
        /// implementation of IE _sequence_1_size
        /// </summary>
        public byte _sequence_1_size { get;  internal set; }

        private ReadOnlyCollection<IeCN_DomainSysInfo > m__sequence_1;
        public ReadOnlyCollection<IeCN_DomainSysInfo > _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeCN_DomainSysInfo >(new List<IeCN_DomainSysInfo >());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(
                           DataFrame     frame,
                           Cursor        cursor,
                           DecoderContext context
                          )
        {

            // The width-2 value is stored plus one, so a read value of 0 gives a size of 1 and 3
            // gives 4. The byte casts wrap: a read value of 255 becomes 256 and then 0, and no
            // entries are decoded.
            _sequence_1_size = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 2) + 1);

  			int __temp_1 = 0;
            if ((uint)_sequence_1_size > 4)
				__temp_1 = 4;
			else
			    __temp_1 = (int)_sequence_1_size;
            List<IeCN_DomainSysInfo > __list1 = new List<IeCN_DomainSysInfo >(__temp_1);
            // Entries past the fourth are never read, even if _sequence_1_size holds a larger
            // value.
            for (int ctt = 0; ctt < 4 && ctt < _sequence_1_size ; ctt++)
            {
                IeCN_DomainSysInfo __t1 = new IeCN_DomainSysInfo();
                 __t1.Decode(frame, cursor, context);
                __list1.Add(__t1);
            }
            _sequence_1 = new ReadOnlyCollection<IeCN_DomainSysInfo >(__list1);

        }
    }
}
