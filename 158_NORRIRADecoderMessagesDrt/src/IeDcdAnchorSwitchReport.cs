using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Resources;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Anchor BS Switch
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDcdAnchorSwitchReport
    {
        private UInt16 m_slotLength;
        private UInt16 m_switchingPeriod;

        /// <summary>
        /// Slot length used for MS Monitoring in Handover Sleep-Active State. The value is given by 2msec*(SLOT_LENGTH+1)
        /// </summary>
        public UInt16 SlotLength
        {
            get
            {
                
                return m_slotLength;
            }
            internal set
            {
                
                m_slotLength = value;
            }
        }

        /// <summary>
        /// Switching Period used for MS Monitoring in Handover Sleep-Active State. The value is given by 2msec*(Switching_Period+1)
        /// </summary>
        public UInt16 SwitchingPeriod
        {
            get
            {
                
                return m_switchingPeriod;
            }
            internal set
            {
                
                m_switchingPeriod = value;
            }
        }

        /// <summary>
        /// Decodes anchor BS switch.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor pointing to current position in data frame.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SlotLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SwitchingPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }
}
