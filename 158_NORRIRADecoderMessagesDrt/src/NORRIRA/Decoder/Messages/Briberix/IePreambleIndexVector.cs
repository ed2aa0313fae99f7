using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// IeType=35. Preambles indices from CDMA allocation IE so as MS knows the preambles of
    /// neighboring base stations.
    /// </summary>
    /// <remarks>
    /// Corresponds to Table 560 of IEEE Std 802.16. 
    /// </remarks>
    [Serializable()][GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IePreambleIndexVector
    {
        /// <summary>
        /// Number of preambles in CDMA allocations.
        /// </summary>
        public UInt16 nrPI
        {
          get
          {
            return bgo;
          }

          internal set
          {
            bgo = value;
          }

        }

        private UInt16 bgo;

        /////////////////////////////////////////////////////////////////
        // <summary> List of Ie Preamble Index Vector </summary>
        public ReadOnlyCollection<UInt16> PreambleIndexes
        {   get
            {   if (m_preambleIndexes == null)
                    m_preambleIndexes = 
                        new ReadOnlyCollection<UInt16>(
                            new List<UInt16>());
                return m_preambleIndexes;
            }
            internal set
            {   m_preambleIndexes=value;
            }
        }
        private ReadOnlyCollection<UInt16> m_preambleIndexes;

        /////////////////////////////////////////////////////////////////
        // <summary> Decodes message upon iap request. </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context )
        {

                nrPI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                //
                //Array
                //
                
                Int32 cnt = 0;
                List<UInt16>list = 
                    new List<UInt16>((nrPI<65536 ? nrPI : 65536));
                while (cnt < 65536 
                        && cnt < nrPI)
                {
                    list.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                    ++cnt;
                }

                PreambleIndexes = new ReadOnlyCollection<UInt16>(list); 

    }

    }
}
