using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// A DL MAP message for a DRT frame to carry the uplink interference and noise level for Quiet UL sub-bursts.
    /// </summary>
    /// <remarks>
    /// See EMPL-P802-16Rev2-2004 sec IEEE_SIE_802_16_Table_15a
    /// </remarks> 
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDlMapUlInterfNoiseLevelIe
    {
        #region Constructors

        public IeDlMapUlInterfNoiseLevelIe()
        {
        }
        #endregion //Constructors

        #region Fields

        private ushort m_diuc;
        private ushort m_extendedDiuc;
        private ushort m_length;
        private IeBitmap8Type m_bitmap;
        private int m_cqiAckPeriodicRangingRegionNi_x100;
        private int m_puscRegionNi_x100;
        private int m_optionalPuscRegionNi_x100;
        private int m_amcRegionNi_x100;
        private int m_aasRegionNi_x100;
        private int m_periodicRangingRegionNi_x100;
        private int m_soundingRegoinNi_x100;
        private int m_mimoRegionNi_x100;
        #endregion

        #region Properties

        /// <summary>
        /// The DIUC for which this IE is being used on. 
        /// </summary>
        /// <remarks>
        /// That is, each IE bitmap coded opportunity within the IE relates to an individual IE type. 
        /// Multiple IEs indicating the uplink interference and noise level may exist within a single DL-MAP message.
        /// </remarks>
        public ushort Diuc { get { return m_diuc; } internal set { m_diuc = value; } }

        /// <summary>
        /// Extended DIUC of the IE.
        /// </summary>
        public ushort ExtendedDiuc { get { return m_extendedDiuc; } internal set { m_extendedDiuc = value; } }

        /// <summary>
        /// The length of this IE.
        /// </summary>
        public ushort Length { get { return m_length; } internal set { m_length = value; } }

        public IeBitmap8Type Bitmap { get { return m_bitmap; } internal set { m_bitmap = value; } }

        /// <summary>
        /// Noise and interference of PUSCWithCqiAndPeriodicRanging
        /// </summary>
        public int CqiAckPeriodicRangingRegionNi_x100 { get { return m_cqiAckPeriodicRangingRegionNi_x100; } internal set { m_cqiAckPeriodicRangingRegionNi_x100 = value; } }

        /// <summary>
        /// Noise and interference of PUSCPacket
        /// </summary>
        public int PuscRegionNi_x100 { get { return m_puscRegionNi_x100; } internal set { m_puscRegionNi_x100 = value; } }

        /// <summary>
        /// Noise and interference of PUSCPacketWithCqiAck
        /// </summary>
        public int OptionalPuscRegionNi_x100 { get { return m_optionalPuscRegionNi_x100; } internal set { m_optionalPuscRegionNi_x100 = value; } }

        public int AmcRegionNi_x100 { get { return m_amcRegionNi_x100; } internal set { m_amcRegionNi_x100 = value; } }

        public int AasRegionNi_x100 { get { return m_aasRegionNi_x100; } internal set { m_aasRegionNi_x100 = value; } }

        /// <summary>
        /// Noise and Interference of PeriodicRanging
        /// </summary>
        public int PeriodicRangingRegionNi_x100 { get { return m_periodicRangingRegionNi_x100; } internal set { m_periodicRangingRegionNi_x100 = value; } }

        public int SoundingRegoinNi_x100 { get { return m_soundingRegoinNi_x100; } internal set { m_soundingRegoinNi_x100 = value; } }

        public int MimoRegionNi_x100 { get { return m_mimoRegionNi_x100; } internal set { m_mimoRegionNi_x100 = value; } }

        #endregion //Properties

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var bitmap = new IeBitmap8Type();
            bitmap.Decode(frame, cursor, context);
            Bitmap = bitmap;
            CqiAckPeriodicRangingRegionNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            PuscRegionNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            OptionalPuscRegionNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            AmcRegionNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            AasRegionNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            PeriodicRangingRegionNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            SoundingRegoinNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            MimoRegionNi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }

        #endregion //Methods

    }
}
