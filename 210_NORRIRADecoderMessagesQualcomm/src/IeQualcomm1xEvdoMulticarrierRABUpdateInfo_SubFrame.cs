using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Qualcomm 1xEVDO multicarrier RAB update info (subframe) (Section 3.7.2 of Ref to Applicable)
	/// <remarks>
	/// Generated XML version : 1.0.0 
	/// </remarks>
	/// </summary>
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame
	{
		/// <summary>
        /// Collection containing Frame for SubFrame
		/// </summary>
        private ReadOnlyCollection<SubFrameElement> m_subFrame;

		#region Properties
		public ReadOnlyCollection<SubFrameElement> SubFrame
		{
			get
            {
				if(this.m_subFrame == null)
                {
					this.m_subFrame = new ReadOnlyCollection<SubFrameElement>(new List<SubFrameElement>());
				}

                return this.m_subFrame;
            }
			internal set
            {
				this.m_subFrame = value;
            }
		}
		#endregion

		#region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte SubFrameCount)
        {
            int count = SubFrameCount <=256? SubFrameCount : 256;
            List<SubFrameElement> ssg = new List<SubFrameElement>(count);
            for (int i = 0; i < 256; i++)
            {
                if (i >= SubFrameCount)
                {
                    SubFrame = new ReadOnlyCollection<SubFrameElement>(ssg);
                    break;
                }
                SubFrameElement subFrame = new SubFrameElement();
                subFrame.Decode(frame,cursor,context);
                ssg.Add(subFrame);
            }
          }
		#endregion
        #region SubFrameElement

        /// <summary>
        /// This is same <code>ReverseRABUpdateInfoSubFrameElement</code> as has the same specification.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SubFrameElement
        {
            #region Fields
            private System.Byte m_subframeN;
            private System.Byte m_servingASP;
            private ReadOnlyCollection<System.UInt16> m_pilotStrengthPerASP;
            private System.Int16 m_frab;
            private ReadOnlyCollection<System.Int16> m_slotFrabPerASP;
            private System.Byte m_qrabHardDecision;
            private System.Byte m_qrabPilotStrength;
            private ReadOnlyCollection<System.Byte> m_drcLockPerASP;
            private ReadOnlyCollection<System.Byte> m_slotQrabPerASP;
            private System.Byte m_referenceSubASET;
            #endregion
            #region Properties
            /// <summary>
            /// [SubframeN:8]
            ///  SubframeN
            /// </summary>
            public System.Byte SubframeN
            {
                get
                {                    return this.m_subframeN;
                }
                internal set
                {                    this.m_subframeN = value;
                }
            }
            /// <summary>
            /// [ServingASP:8]
            /// </summary>
            public System.Byte ServingASP
            {
                get
                {                    return this.m_servingASP;
                }
                internal set
                {                    this.m_servingASP = value;
                }
            }
            /// <summary>
            /// [PilotStrengthPerASP[0...5]:16] 
            /// </summary>
            public ReadOnlyCollection<System.UInt16> PilotStrengthPerASP
            {
                get
                {                    if (this.m_pilotStrengthPerASP == null)
                    {
                        this.m_pilotStrengthPerASP = new ReadOnlyCollection<System.UInt16>(new List<System.UInt16>());
                    }
                    
                    return this.m_pilotStrengthPerASP;
                }
                internal set
                {                    this.m_pilotStrengthPerASP = value;
                }
            }
            /// <summary>
            /// [Frab:16]
            ///  Forward rate adjustment power
            /// </summary>
            public System.Int16 Frab
            {
                get
                {                    return this.m_frab;
                }
                internal set
                {                    this.m_frab = value;
                }
            }
            /// <summary>
            /// [SlotFrabPerASP[0...5]:16]
            /// </summary>
            public ReadOnlyCollection<System.Int16> SlotFrabPerASP
            {
                get
                {                    if (this.m_slotFrabPerASP == null)
                    {
                        this.m_slotFrabPerASP = new ReadOnlyCollection<System.Int16>(new List<System.Int16>());
                    }
                    
                    return this.m_slotFrabPerASP;
                }
                internal set
                {                    this.m_slotFrabPerASP = value;
                }
            }
            /// <summary>
            /// [Qrab_HardDecision:1]
            ///  Indicates if the RAB symbols are used for Best RL Symbol Hard Decision Count (1=reset, 0=no)
            /// </summary>
            public System.Byte Qrab_HardDecision
            {
                get
                {                    return this.m_qrabHardDecision;
                }
                internal set
                {                    this.m_qrabHardDecision = value;
                }
            }
            /// <summary>
            /// [Qrab_PilotStrength:1]
            /// Indicates if the RAB symbols are used for Best RL Pilot Strength (1=reset, 0=no)
            /// </summary>
            public System.Byte Qrab_PilotStrength
            {
                get
                {                    return this.m_qrabPilotStrength;
                }
                internal set
                {                    this.m_qrabPilotStrength = value;
                }
            }
            /// <summary>
            /// [DrcLockPerASP[0...5]:1]
            /// </summary>
            public ReadOnlyCollection<System.Byte> DrcLockPerASP
            {
                get
                {                    if (this.m_drcLockPerASP == null)
                    {
                        this.m_drcLockPerASP = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
                    }
                    
                    return this.m_drcLockPerASP;
                }
                internal set
                {                    this.m_drcLockPerASP = value;
                }
            }
            /// <summary>
            /// [SlotQrabPerASP[0...5]:1]
            /// </summary>
            public ReadOnlyCollection<System.Byte> SlotQrabPerASP
            {
                get
                {                    if (this.m_slotQrabPerASP == null)
                    {
                        this.m_slotQrabPerASP = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
                    }
                    
                    return this.m_slotQrabPerASP;
                }
                internal set
                {                    this.m_slotQrabPerASP = value;
                }
            }
            /// <summary>
            /// [ReferenceSubASET:1]
            ///  Indicates the ASP of the reference subASET
            /// </summary>
            public System.Byte ReferenceSubASET
            {
                get
                {                    return this.m_referenceSubASET;
                }
                internal set
                {                    this.m_referenceSubASET = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SubframeN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ServingASP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<ushort> psg = new List<ushort>(6);
                for (int i = 0; i < 6; i++)
                {
                    psg.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                PilotStrengthPerASP = new ReadOnlyCollection<ushort>(psg);
                Frab = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                List<short> sfpc = new List<short>(6);
                for (int i = 0; i < 6; i++)
                {
                    sfpc.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
                }
                SlotFrabPerASP = new ReadOnlyCollection<short>(sfpc);
                UInt32 index = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] intByte = new byte[2];
                intByte[0] = (byte)((index >> 8) & 0xFF);
                Cursor reverseCursor = new ReverseCursor(16, true);
                intByte[1] = (byte)(index & 0xFF);
                Qrab_HardDecision = (byte)DataBitConverter.ToUInt32BigEndian(intByte, reverseCursor, 1);
                Qrab_PilotStrength = (byte)DataBitConverter.ToUInt32BigEndian(intByte, reverseCursor, 1);
                List<byte> DrcLockl = new List<byte>(6);
                for (int i = 0; i < 6; i++)
                {
                    DrcLockl.Add((byte)DataBitConverter.ToUInt32BigEndian(intByte, reverseCursor, 1));
                }
                DrcLockPerASP = new ReadOnlyCollection<byte>(DrcLockl);
                List<byte> qrab = new List<byte>(6);
                for (int i = 0; i < 6; i++)
                {
                    qrab.Add((byte)DataBitConverter.ToUInt32BigEndian(intByte, reverseCursor, 1));
                }
                SlotQrabPerASP = new ReadOnlyCollection<byte>(qrab);
                ReferenceSubASET = (byte)DataBitConverter.ToUInt32BigEndian(intByte, reverseCursor, 1);
                reverseCursor.Move(1);
            }
            #endregion
        }
        #endregion SubFrameElement
    }
}
