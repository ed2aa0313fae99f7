using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using System.Xml.XPath;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
    ///PRACH
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("PRACH")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WcdmaPrach), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(16653, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommPrach : NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {

        ///<summary>
        ///Max Tx Power
        ///</summary>
        short par;

        ///<summary>
        ///Available signatures bitmask
        ///</summary>
        ushort pas;

        ///<summary>
        ///Available subchannel number bitmask
        ///</summary>
        ushort pat;

        ///<summary>
        ///Min SF PRACH
        ///</summary>
        byte pau;

        ///<summary>
        ///Num Sc Gold Code Length PRACH
        ///</summary>
        byte pav;

        ///<summary>
        ///Upper Limit Uplink Pwr Pract
        ///</summary>
        byte paw;

        ///<summary>
        ///Transport Channel Identity
        ///</summary>
        byte pax;

        ///<summary>
        ///Power Offset Value Fix PRACH Continuous
        ///</summary>
        byte pay;

        ///<summary>
        ///Max Preamble Cycle Increment
        ///</summary>
        byte paz;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommPrach));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommPrach(identity, data);
        }

        protected QualcommPrach(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        ///<summary>
        ///Max Tx Power (in dBm): valid 0..43 (prior to build 7.5.0.12743) ; -50..33 (7.5.0.12743 and after)
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/p[@n='Max Tx Power']
        ///</value>
        public short MaxTxPwr
        {
            get
            {
                return this.par;
            }
            internal set
            {
                this.par = value;
            }
        }

        ///<summary>
        ///Available Signatures BitMask
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Available Signatures BitMask']
        ///</value>
        public ushort AvailSig_Msk
        {
            get
            {
                return this.pas;
            }
            internal set
            {
                this.pas = value;
            }
        }

        ///<summary>
        ///Available Subchannel Numbers BitMask
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Available Subchannel Numbers BitMask']
        ///</value>
        public ushort AvailSubChan_Msk
        {
            get
            {
                return this.pat;
            }
            internal set
            {
                this.pat = value;
            }
        }

        ///<summary>
        ///Min SF: valid 32..512 (prior to build 7.5.0.12743) ; valid 4..256 (7.5.0.12743 and after)
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Minimum Spreading Factor']
        ///</value>
        public byte Sf_Min
        {
            get
            {
                return this.pau;
            }
            internal set
            {
                this.pau = value;
            }
        }

        ///<summary>
        ///Number of Scrambling Code Groups
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Number of Scrambling Code Groups']
        ///</value>
        public byte Sc_Num
        {
            get
            {
                return this.pav;
            }
            internal set
            {
                this.pav = value;
            }
        }

        ///<summary>
        ///Upper limit of UL power: valid 0..25 (prior to build 7.5.0.12743, where this field with single-byte but the search process accessed two bytes, creating parsing errors); valid 0..43 (7.5.0.12743 and after)
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Uplink Power Limit Value']
        ///</value>
        public byte UlPinctLim_val
        {
            get
            {
                return this.paw;
            }
            internal set
            {
                this.paw = value;
            }
        }

        ///<summary>
        ///Transport Channel Identity: valid 1..32
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Transmit Channel ID']
        ///</value>
        public byte TranChanId
        {
            get
            {
                return this.pax;
            }
            internal set
            {
                this.pax = value;
            }
        }

        ///<summary>
        ///Fixed PowerOffset value used for PRACH message part
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Power Offset']
        ///</value>
        public byte PwfOffset
        {
            get
            {
                return this.pay;
            }
            internal set
            {
                this.pay = value;
            }
        }

        ///<summary>
        ///Max Preamble Cycle Increment: valid 1..64
        ///</summary>
        ///<value>
        ///Property maps to /pr/plst[@cid='463']/plst[@ver='42']/p[@n='Maximum Preamble Cycles']
        ///</value>
        public byte MaxPreambleTx
        {
            get
            {
                return this.paz;
            }
            internal set
            {
                this.paz = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame that the message belongs to</param>
        /// <param name="cursor">The cursor used by the message</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.MaxTxPwr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if ((this.MaxTxPwr < -50) || (this.MaxTxPwr > 33))   // Valid range valid 0..43 (prior to build 7.5.0.12743) ; -50..33 (7.5.0.12743 and after)
            {
                context.AddRangeFaultWarning("Max Tx Power", this.MaxTxPwr, "-50..33", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            this.AvailSig_Msk = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.AvailSubChan_Msk = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.Sf_Min = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.Sc_Num = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Sc_Num > 15)
            {
                context.AddRangeFaultWarning("Number of Scrambling Code Groups", this.Sc_Num, "<0..15>", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.UlPinctLim_val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.TranChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.TranChanId < 1) || (this.TranChanId > 32))    // Valid range valid 1..32
            {
                context.AddRangeFaultWarning("Transmit Channel ID", this.TranChanId, "1..32", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.PwfOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.MaxPreambleTx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.MaxPreambleTx < 1) || (this.MaxPreambleTx > 64))    // Valid range valid 1..64
            {
                context.AddRangeFaultWarning("Maximum Preamble Cycles", this.MaxPreambleTx, "1..64", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
