using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DL MAP Dedicated MIMO DL control IE.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapDedicatedMimoDlCntrlIe
    {

        /// <summary>
        /// Length of this field in bytes.
        /// Range (2..255)
        /// </summary>
        private ushort m_Length = 0;
        public ushort Length
        {
            get { return m_Length; }
            internal set { m_Length = value; }
        }

        /// <summary>
        /// Enabling bits starting with MSB.
        /// Range (0..65535)
        /// </summary>
        private IeBitmap3Type m_ControlHeaderBitmap;
        public IeBitmap3Type ControlHeaderBitmap
        {
            get { return m_ControlHeaderBitmap; }
            internal set { m_ControlHeaderBitmap = value; }
        }

        /// <summary>
        /// Number of layers.
        /// Range (2..4)
        /// </summary>
        private ushort m_NumLayers;
        public ushort NumLayers
        {
            get { return m_NumLayers; }
            internal set { m_NumLayers = value; }
        }

        /// <summary>
        /// MIMO control info.
        /// </summary>
        private IeDlMapMimoControl m_MimoControlInfo;
        public IeDlMapMimoControl MimoControlInfo
        {
            get { return m_MimoControlInfo; }
            internal set { m_MimoControlInfo = value; }
        }

        /// <summary>
        /// CQI Ch control info.
        /// </summary>
        private IeDlMapCqiChControl m_CqiChControlInfo;
        public IeDlMapCqiChControl CqiChControlInfo
        {
            get { return m_CqiChControlInfo; }
            internal set { m_CqiChControlInfo = value; }
        }

        /// <summary>
        /// CL MIMO control info.
        /// </summary>
        private IeDlMapClMimoControl m_ClMimoControlInfo;
        public IeDlMapClMimoControl ClMimoControlInfo
        {
            get { return m_ClMimoControlInfo; }
            internal set { m_ClMimoControlInfo = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeBitmap3Type ControlHeaderBitmapTemp = new IeBitmap3Type();
            ControlHeaderBitmapTemp.Decode(frame, cursor, context);
            ControlHeaderBitmap = ControlHeaderBitmapTemp;
            NumLayers = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            IeDlMapMimoControl MimoControlInfoTemp = new IeDlMapMimoControl();
            MimoControlInfoTemp.Decode(frame, cursor, context);
            MimoControlInfo = MimoControlInfoTemp;

            IeDlMapCqiChControl CqiChControlInfoTemp = new IeDlMapCqiChControl();
            CqiChControlInfoTemp.Decode(frame, cursor, context);
            CqiChControlInfo = CqiChControlInfoTemp;

            IeDlMapClMimoControl ClMimoControlInfoTemp = new IeDlMapClMimoControl();
            ClMimoControlInfoTemp.Decode(frame, cursor, context);
            ClMimoControlInfo = ClMimoControlInfoTemp;
        }
    }
}
