/*
 * Decodes an uplink PDCH indication under PelrebexDtmDmFrame and keeps only two elements from it:
 * a TFI and a window size. DecodeMessage walks a fixed layout after the base header. It steps the
 * shared cursor over unused fields with Move and decodes the two elements in place, so every skip
 * length decides where the next field is read. Identification only creates the instance, because
 * the ParentMessage id pair has already picked this type.
 */
using System;
namespace NORRIRA.Decoder.Messages.Pelrebex
{
    //-------------------------------------------------------------
    #region PelrebexMacRlcUplinkPdchInd
    [global::System.ComponentModel.DisplayName("Mac Rlc Uplink Pdch Indication")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)39445)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new ushort[] { 0x0011, 0x001a }, typeof(PelrebexDtmDmFrame))]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class PelrebexMacRlcUplinkPdchInd : PelrebexDtmDmFrame
    {
        #region PelrebexMacRlcUplinkPdchInd Message Constructor
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexMacRlcUplinkPdchInd));
        }
        // Returns an instance that has not been decoded; tfi and windowSize stay null until
        // DecodeMessage runs.
        protected static new global::NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PelrebexMacRlcUplinkPdchInd(identity, data);
        }
        protected PelrebexMacRlcUplinkPdchInd(NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion // PelrebexMacRlcUplinkPdchInd Constructor
        #region PelrebexMacRlcUplinkPdchInd Data Fields

        // Decoded first, after a 32-bit skip. The element's own Decode decides how many bits it
        // consumes.
        private IeT_TFI m_tfi;
        public IeT_TFI tfi
        {
            get
            {
                return m_tfi;
            }
            internal set
            {
                m_tfi = value;
                return;
            }

        }

        // Read last. Ahead of it the cursor passes 32 + 24 + 32 + 32 + 64 = 184 skipped bits plus
        // the width of the TFI.
        private IeT_WINDOW_SIZE m_windowSize;
        public IeT_WINDOW_SIZE windowSize
        {
            get
            {
                return m_windowSize;
            }
            internal set
            {
                m_windowSize = value;
                return;
            }

        }
        #endregion // PelrebexMacRlcUplinkPdchInd Data Fields
        #region PelrebexMacRlcUplinkPdchInd Decode
        // Every step moves the same cursor, so changing any skip length changes where both
        // elements are read.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                {
                    // 32 bits ahead of the TFI are skipped.
                    cursor.Move(32);
                    {
                        {
                            // IeT_TFI
                            var val = new IeT_TFI();
                            val.Decode(frame, cursor, context);
                            this.tfi = val;
                        }
                        // 24 bits after the TFI are skipped. How far the TFI itself moved the
                        // cursor depends on IeT_TFI.Decode.
                        cursor.Move(24);
                    }
                }
                {
                    // A whole 32-bit block is passed over without being decoded.
                    cursor.Move(32);
                }
                {
                    // A further 32 bits are skipped, followed by the 64-bit block below.
                    cursor.Move(32);
                    {
                        // uint64
                        cursor.Move(64);
                    }
                    {
                        // IeT_WINDOW_SIZE
                        {
                            {
                                // At this point the window size starts 184 bits plus the TFI's
                                // width after the base header.
                                var val = new IeT_WINDOW_SIZE();
                                val.Decode(frame, cursor, context);
                                this.windowSize = val;
                            }
                        }
                    }
                }
            }

        }
        #endregion // PelrebexMacRlcUplinkPdchInd Decode
    }
    #endregion
    //-------------------------------------------------------------
}
