/*
 * Stores a channel number and style given at construction and exposes both through read-write
 * ChannelData property overrides backed by plain fields.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    /// <summary>
    /// UInt16 appears in the public members and is not CLS-compliant, so the type opts out.
    /// </summary>
    [CLSCompliant(false)]
    public class ChannelDataValue : ChannelData
    {
        private UInt16 m_channel;
        private ChannelStyle m_style;

        public ChannelDataValue(UInt16 channel, ChannelStyle style)
        {
            m_channel = channel;
            m_style = style;
        }

        public override UInt16 Channel
        {
            get { return m_channel; }
            set
            {
                m_channel = value;
            }
        }

        public override ChannelStyle ChannelStyle
        {
            get { return m_style; }
            set
            {
                m_style = value;
            }
        }
    }
}
