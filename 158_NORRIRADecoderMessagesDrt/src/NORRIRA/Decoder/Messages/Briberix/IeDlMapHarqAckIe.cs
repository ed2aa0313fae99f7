using System;
using System.Collections.Generic;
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
    /// The Dl-MAP information element (IE) for a HARQ DL burst acknowledgment (ACK).
    /// </summary>
    /// <remarks>
    /// Corresponds to Table 559 of IEEE Std 802.16.
    /// </remarks>
    [Serializable()][GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeDlMapHarqAckIe
    {
        /// <summary>
        /// The downlink interval usage code.
        /// </summary>
        /// <value>
        /// Valid values: 15
        /// </value>
        public UInt16 Diuc
        {
          get
          {
            return bga;
          }

          internal set
          {
            bga = value;
          }

        }

        /// <summary>
        /// Extended 2 DIUC.
        /// </summary>
        /// <value>
        /// Valid values: 3
        /// </value>
        public UInt16 Extended2Diuc
        {
          get
          {
            return bgb;
          }

          internal set
          {
            bgb = value;
          }

        }

        /// <summary>
        /// Number of bytes in the IE.
        /// </summary>
        public UInt16 Length
        {
          get
          {
            return bgc;
          }

          internal set
          {
            bgc = value;
          }

        }

        private UInt16 bga;
        private UInt16 bgb;
        private UInt16 bgc;
        private UInt16 bgd;

        //////////////////////////////////////////////////////////////////////
        // <summary> Number of Bitmap8Type in array </summary> 
        public UInt16 numberOfBitmap8Type
        {   
            get
            {   return bgd;
            }
            internal set
            {   bgd = value;
            }
        }

        /////////////////////////////////////////////////////////////////
        // <summary> List of Ie Dl Map Harq Ack Ie </summary>
        public ReadOnlyCollection<IeBitmap8Type> Bitmap8TypeList
        {   get
            {   if (m_bitmap8TypeList == null)
                    m_bitmap8TypeList = 
                        new ReadOnlyCollection<IeBitmap8Type>(
                            new List<IeBitmap8Type>());
                return m_bitmap8TypeList;
            }
            internal set
            {   m_bitmap8TypeList=value;
            }
        }
        private ReadOnlyCollection<IeBitmap8Type> m_bitmap8TypeList;

        /////////////////////////////////////////////////////////////////
        // <summary> Decodes message upon iap request. </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context )
        {

                Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);                      

                //
                //Array
                //
                numberOfBitmap8Type = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                Int32 cnt = 0;
                List<IeBitmap8Type>list = 
                    new List<IeBitmap8Type>((numberOfBitmap8Type<65536 ? numberOfBitmap8Type : 65536));
                while (cnt < 65536 
                        && cnt < numberOfBitmap8Type)
                {
                    IeBitmap8Type item = new IeBitmap8Type();
                    item.Decode(frame, cursor, context );
                    list.Add(item);
                    ++cnt;
                }

                Bitmap8TypeList = new ReadOnlyCollection<IeBitmap8Type>(list); 

    }

    }
}
