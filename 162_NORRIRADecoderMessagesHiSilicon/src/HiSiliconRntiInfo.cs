/*
 * Decodes the RNTI info report. After the base class has decoded its part of the frame,
 * DecodeMessage reads one 32-bit message ID and six 16-bit RNTI values, all little-endian, from
 * the same cursor. The values are exposed through properties that outside code can only read. The
 * static IdentifyMessage and CreateMessage methods produce instances, and the constructor only
 * forwards to the base.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ Serializable ]
    [ GeneratedCode( "EMPSL", "2.0 (C#.NET)" ) ]
    [ Message( MessageIdentity.HI_SILICON_RNTI ) ]
    [ DisplayName( "RNTI Info" )]
    [ MessagePath( @"Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages" )]
    [ ParentMessage( typeof( HiSiliconReportedDataMessage ), 796 ) ]
    public class HiSiliconRntiInfo : HiSiliconReportedDataMessage
    {
        #region IdentifyMessage Functions
        /// <summary>
        /// Passes only the manager, the frame and this class's type to InternalCreateMessage; the
        /// cursor and context parameters are not used here.
        /// </summary>
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, 
                                                     Frame data, 
                                                     MessageIdentificationContext context )
        {
            return InternalCreateMessage( manager, data, typeof( HiSiliconRntiInfo ) );
        }
        
        /// <summary>
        /// Builds an instance directly from an identity and a frame; nothing is decoded here, so
        /// every property stays at its default of zero until DecodeMessage runs.
        /// </summary>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new HiSiliconRntiInfo( identity, data );
        }
        #endregion
        
        #region Members
        /// <summary>
        /// These fields hold the values read by DecodeMessage and keep the default value of zero
        /// until it is called.
        /// </summary>
        uint m_messageId;
        ushort m_raRnti;
        ushort m_cRnti;
        ushort m_tcRnti;
        ushort m_spsCRnti;
        ushort m_tpcPuschRnti;
        ushort m_tpcPucchRnti;
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor is protected, so instances come from CreateMessage or derived types
        /// rather than from outside callers.
        /// </summary>
        protected HiSiliconRntiInfo( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }
        #endregion

        #region Internal Properties
        #region MessageId
        /// <summary>
        /// The setter is internal, so only code inside this assembly, such as DecodeMessage,
        /// assigns the value; other code can only read it.
        /// </summary>
        public uint MessageId
        {
            get 
            {
                return m_messageId;
            }
            internal set 
            {
                m_messageId = value;
            }
        }
        #endregion
        #region RaRnti
        public ushort RaRnti
        {
            get 
            {
                return m_raRnti;
            }
            internal set 
            {
                m_raRnti = value;
            }
        }
        #endregion
        #region CRnti
        public ushort CRnti
        {
            get 
            {
                return m_cRnti;
            }
            internal set 
            {
                m_cRnti = value;
            }
        }
        #endregion
        #region TCRnti
        public ushort TCRnti
        {
            get 
            {
                return m_tcRnti;
            }
            internal set 
            {
                m_tcRnti = value;
            }
        }
        #endregion
        #region SpsCRnti
        public ushort SpsCRnti
        {
            get 
            {
                return m_spsCRnti;
            }
            internal set 
            {
                m_spsCRnti = value;
            }
        }
        #endregion
        #region TpcPuschRnti
        public ushort TpcPuschRnti
        {
            get 
            {
                return m_tpcPuschRnti;
            }
            internal set 
            {
                m_tpcPuschRnti = value;
            }
        }
        #endregion
        #region TpcPucchRnti
        public ushort TpcPucchRnti
        {
            get 
            {
                return m_tpcPucchRnti;
            }
            internal set 
            {
                m_tpcPucchRnti = value;
            }
        }
        #endregion
        #endregion

        #region Methods
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, 
                                                                DecoderContext context )
        {
            // The base decode runs first on the same cursor, so the fields below are read from
            // wherever the base leaves the cursor; moving this call would shift every read.
            base.DecodeMessage( frame, cursor, context );
            // Fields are read in wire order: a 4-byte message ID, then six 2-byte RNTIs, which is
            // 16 bytes after the base part. Reordering these lines changes which bytes land in
            // which property, and there are no range checks, so any 16-bit value is accepted.
            MessageId = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
            RaRnti = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            CRnti = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            TCRnti = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            SpsCRnti = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            TpcPuschRnti = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            TpcPucchRnti = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
        }
        #endregion
    }
}
