/*
 * Decodes a PHY activation indication under PelrebexDtmDmFrame into seven properties: CFN, TTI, a
 * compressed-mode value, a TX power measurement array, debug info, error info and ciphering info.
 * DecodeMessage reads them in wire order from one shared cursor after the base header. Fixed Move
 * calls step over the bits between fields. The element types decode themselves and advance the
 * cursor by their own widths, so the offset of every later field depends on those widths and on
 * the skip sizes here. The integer reads are little-endian.
 */
using System;
namespace NORRIRA.Decoder.Messages.Pelrebex
{
    //-------------------------------------------------------------
    #region PelrebexPhyActivateInd
    [global::System.ComponentModel.DisplayName("PHY Activate Indication")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)39442)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new ushort[] { 0x0001, 0x0006 }, typeof(PelrebexDtmDmFrame))]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class PelrebexPhyActivateInd : PelrebexDtmDmFrame
    {
        #region PelrebexPhyActivateInd Message Constructor
        // Identification reads nothing from the cursor or frame. The ParentMessage id pair under
        // PelrebexDtmDmFrame has already chosen this type, so this only creates the instance.
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexPhyActivateInd));
        }
        // Returns an instance that has not been decoded; object properties stay null and the
        // numeric ones stay zero until DecodeMessage fills them.
        protected static new global::NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PelrebexPhyActivateInd(identity, data);
        }
        protected PelrebexPhyActivateInd(NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion // PelrebexPhyActivateInd Constructor
        #region PelrebexPhyActivateInd Data Fields

        // Decoded after a 48-bit skip at the start of the payload.
        private IeT_CFN m_cfn;
        public IeT_CFN cfn
        {
            get
            {
                return m_cfn;
            }
            internal set
            {
                m_cfn = value;
                return;
            }

        }

        // An enum taken from a 32-bit little-endian field. The cast does not check the value, so a
        // number with no defined member is kept as that raw number.
        private T_UMAC_TTI m_tti;
        public T_UMAC_TTI tti
        {
            get
            {
                return m_tti;
            }
            internal set
            {
                m_tti = value;
                return;
            }

        }

        // Holds a 32-bit little-endian number as read; nothing here follows it or treats it as an
        // address.
        private uint m_compressedModeInfoPtr;
        public uint compressed_mode_info_ptr
        {
            get
            {
                return m_compressedModeInfoPtr;
            }
            internal set
            {
                m_compressedModeInfoPtr = value;
                return;
            }

        }

        // Decoded by its own type directly after the compressed-mode value, with no skip between
        // them.
        private IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY m_txPowerMeasArray;
        public IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY tx_power_meas_array
        {
            get
            {
                return m_txPowerMeasArray;
            }
            internal set
            {
                m_txPowerMeasArray = value;
                return;
            }

        }

        // Decoded after a one-byte skip that follows the power array.
        private IeT_UMACUL_DEBUG_INFO m_debugInfo;
        public IeT_UMACUL_DEBUG_INFO debug_info
        {
            get
            {
                return m_debugInfo;
            }
            internal set
            {
                m_debugInfo = value;
                return;
            }

        }

        // Decoded directly after debug_info, with no skip between them.
        private IeT_UMACUL_ERROR_INFO m_errorInfo;
        public IeT_UMACUL_ERROR_INFO error_info
        {
            get
            {
                return m_errorInfo;
            }
            internal set
            {
                m_errorInfo = value;
                return;
            }

        }

        // The last field, read after a 24-bit skip.
        private IeT_UAS_CIPH_INFO m_ciphInfo;
        public IeT_UAS_CIPH_INFO ciph_info
        {
            get
            {
                return m_ciphInfo;
            }
            internal set
            {
                m_ciphInfo = value;
                return;
            }

        }
        #endregion // PelrebexPhyActivateInd Data Fields
        #region PelrebexPhyActivateInd Decode
        // Order matters: each element reads from wherever the previous step left the cursor.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            {
                {
                    // 48 bits (32 + 16) are skipped before the CFN.
                    cursor.Move(32);
                    cursor.Move(16);
                }
                {
                    // IeT_CFN
                    var val = new IeT_CFN();
                    val.Decode(frame, cursor, context);
                    this.cfn = val;
                }
                // 24 bits lie between the CFN and the TTI.
                cursor.Move(24);
                {
                    // uint32
                    long val = (long)global::NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                    // The value is read through the 64-bit converter limited to 32 bits, widened
                    // to long and then cast to the enum; for example, bytes 02 00 00 00 give 2.
                    this.tti = (T_UMAC_TTI)val;
                }
                {
                    // uint32
                    this.compressed_mode_info_ptr = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
                {
                    // IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY
                    var val = new IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY();
                    val.Decode(frame, cursor, context);
                    this.tx_power_meas_array = val;
                }
                {
                    // One byte is skipped between the power array and the debug info.
                    cursor.Move(8);
                }
                {
                    // IeT_UMACUL_DEBUG_INFO
                    var val = new IeT_UMACUL_DEBUG_INFO();
                    val.Decode(frame, cursor, context);
                    this.debug_info = val;
                }
                {
                    // IeT_UMACUL_ERROR_INFO
                    var val = new IeT_UMACUL_ERROR_INFO();
                    val.Decode(frame, cursor, context);
                    this.error_info = val;
                }
                // 24 bits are skipped before the ciphering info.
                cursor.Move(24);
                {
                    // IeT_UAS_CIPH_INFO
                    var val = new IeT_UAS_CIPH_INFO();
                    val.Decode(frame, cursor, context);
                    this.ciph_info = val;
                }
            }

        }
        #endregion // PelrebexPhyActivateInd Decode
    }
    #endregion
    //-------------------------------------------------------------
}
