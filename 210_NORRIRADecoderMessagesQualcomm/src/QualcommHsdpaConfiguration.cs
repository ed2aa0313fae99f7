/*
 * Decodes an HSDPA configuration log record into four change flags, up to four optional
 * information elements and an optional trailing error element. After the base class reads its part
 * and four units are skipped, the flags are read in turn. A loop then picks optional elements by
 * an 8-bit tag, in any order and each at most once. When more than 160 bits remain, that data is
 * decoded as a forced-error element. Setters are internal, so values are set from within this
 * assembly, as DecodeMessage does.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <remarks>
    /// Message properties:
    /// 
    /// id: 17152
    /// </remarks>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HSDPA Configuration")]
    [Message((MessageIdentity)17152)]
    [ParentMessage(16896, typeof(QualcommWcdmaLogrecordMessage))]
    public class QualcommHsdpaConfiguration : QualcommWcdmaLogrecordMessage
    {
        #region Private data, Constructors and Identity methods

        private byte hsDpcchConfigChange;

        private byte hsServingRlChange;

        private byte hsScchConfigChange;

        private byte hsDschConfigChange;

        /// <summary>
        /// Each Optional field stays null unless its tag was met during decoding, so readers must
        /// check for null before use.
        /// </summary>
        private IeQ_HsdpaConfig_HsdpaInfo optionalhsdpaInfo;

        private IeQ_HsdpaConfig_DownlinkHsChannelConfig optionalhsChanConfig;

        private IeQ_HsdpaConfig_FingerCfgCommand optionalfingerCfg;

        private IeQ_HsdpaConfig_HsDpcchChannelConfig optionalhsDpcch;

        private IeForcedError optionalinvalidReport;

        ///<exclude/>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaConfiguration));
        }

        ///<exclude/>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaConfiguration(identity, data);
        }

        ///<exclude/>
        protected QualcommHsdpaConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region class Properties

        /// <summary>
        /// This flag and the three below hold the byte taken from each read; no range check is
        /// made, so any value from 0 to 255 can appear.
        /// </summary>
        public byte HsDpcchConfigChange
        {
            get
            {
                return hsDpcchConfigChange;
            }
            internal set
            {
                this.hsDpcchConfigChange = value;
            }
        }

        public byte HsServingRlChange
        {
            get
            {
                return hsServingRlChange;
            }
            internal set
            {
                hsServingRlChange = value;
            }
        }

        public byte HsScchConfigChange
        {
            get
            {
                return hsScchConfigChange;
            }
            internal set
            {
                this.hsScchConfigChange = value;
            }
        }

        public byte HsDschConfigChange
        {
            get
            {
                return hsDschConfigChange;
            }
            internal set
            {
                hsDschConfigChange = value;
            }
        }

        public IeQ_HsdpaConfig_HsdpaInfo OptionalhsdpaInfo
        {
            get
            {
                return optionalhsdpaInfo;
            }
            internal set
            {
                optionalhsdpaInfo = value;
            }
        }

        public IeQ_HsdpaConfig_DownlinkHsChannelConfig OptionalhsChanConfig
        {
            get
            {
                IeQ_HsdpaConfig_DownlinkHsChannelConfig result = optionalhsChanConfig;
                return result;
            }
            internal set
            {
                optionalhsChanConfig = value;
            }
        }

        public IeQ_HsdpaConfig_FingerCfgCommand OptionalfingerCfg
        {
            get
            {
                return optionalfingerCfg;
            }
            internal set
            {
                optionalfingerCfg = value;
            }
        }

        public IeQ_HsdpaConfig_HsDpcchChannelConfig OptionalhsDpcch
        {
            get
            {
                IeQ_HsdpaConfig_HsDpcchChannelConfig result = optionalhsDpcch;
                return result;
            }
            internal set
            {
                optionalhsDpcch = value;
            }
        }

        public IeForcedError OptionalinvalidReport
        {
            get
            {
                return optionalinvalidReport;
            }
            internal set
            {
                optionalinvalidReport = value;
            }
        }

        #endregion

        #region Decoding

        ///<exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Four units between the base fields and the flags are skipped without being stored;
            // the flag positions depend on this skip.
            cursor.Move(4);

            // Each flag is read as a one-unit big-endian value and narrowed to a byte. The four
            // reads must stay in this order because the shared cursor carries the position from
            // one read to the next.
            HsDpcchConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            HsServingRlChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            HsScchConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            HsDschConfigChange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            bool done = false;
            // Each pass tries the four tags in turn, and the null checks let each element be
            // decoded only once. A repeated or unknown tag therefore makes every branch false and
            // ends the loop. For example, tags 2 then 1 fill OptionalhsChanConfig and then
            // OptionalhsdpaInfo, and a second tag 2 sets done.
            while (!done)
            {
                // Tag 1 selects the HSDPA info element. Its Decode reads from the shared cursor,
                // so the next pass tests the bits that follow it.
                if (OptionalhsdpaInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeQ_HsdpaConfig_HsdpaInfo optionalhsdpaInfo2 = new IeQ_HsdpaConfig_HsdpaInfo();
                    optionalhsdpaInfo2.Decode(frame, cursor, context);
                    OptionalhsdpaInfo = optionalhsdpaInfo2;
                }
                else if (OptionalhsChanConfig == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                {
                    IeQ_HsdpaConfig_DownlinkHsChannelConfig val = new IeQ_HsdpaConfig_DownlinkHsChannelConfig();
                    val.Decode(frame, cursor, context);
                    OptionalhsChanConfig = val;
                }
                else if (OptionalfingerCfg == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
                {
                    IeQ_HsdpaConfig_FingerCfgCommand item = new IeQ_HsdpaConfig_FingerCfgCommand();
                    item.Decode(frame, cursor, context);
                    OptionalfingerCfg = item;
                }
                else if (OptionalhsDpcch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
                {
                    IeQ_HsdpaConfig_HsDpcchChannelConfig optionalhsDpcch2 = new IeQ_HsdpaConfig_HsDpcchChannelConfig();
                    optionalhsDpcch2.Decode(frame, cursor, context);
                    OptionalhsDpcch = optionalhsDpcch2;
                }
                else
                {
                    done = true;
                }
            }

            // The trailing element is decoded only when strictly more than 160 bits remain. With
            // 161 bits it is read; with exactly 160 it is skipped and OptionalinvalidReport stays
            // null.
            if (cursor.BitsLeft > 160)
            {
                IeForcedError invalidReport = new IeForcedError();
                invalidReport.Decode(frame, cursor, context);
                OptionalinvalidReport = invalidReport;
            }
        }
        #endregion
    }
}
