using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)0x00009353)]
    [ParentMessage(new byte[]{0x00, 0x53}, typeof(GaLlCsrMessage))]
    [DisplayName("CSR Handover Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HandoverInformation : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HandoverInformation(identity, data);
        }

        #region Constructors (2) 

        protected HandoverInformation( MessageIdentity identity, Frame data ) : base(identity, data) { }

        #endregion Constructors 

        #region Properties (4) 

        public IeGeranCellIdentifierList OptionalgeranCelIdList { get; internal set; }

        public IeGeranReceivedSignalLevelList OptionalrecRxLevList { get; internal set; }

        public IeUtranCellIdentifierList OptionalutranCelIdList { get; internal set; }

        public IeUtranReceivedSignalLevelList OptionalrecEcNoList { get; internal set; }

        #endregion Properties 

        #region Public methods (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool anyOptionalDecoded = false;
            while( !anyOptionalDecoded )
            {
                if( ( this.OptionalgeranCelIdList == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 15u) ) )
                {
                    IeGeranCellIdentifierList optionalgeranCelIdList = new IeGeranCellIdentifierList();
                    optionalgeranCelIdList.Decode(frame, cursor, context);
                    OptionalgeranCelIdList = optionalgeranCelIdList;
                }
                else if( ( this.OptionalrecRxLevList == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 106u) ) )
                {
                    IeGeranReceivedSignalLevelList optionalrecRxLevList = new IeGeranReceivedSignalLevelList();
                    optionalrecRxLevList.Decode(frame, cursor, context);
                    OptionalrecRxLevList = optionalrecRxLevList;
                }
                else if( ( this.OptionalutranCelIdList == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 66u) ) )
                {
                    IeUtranCellIdentifierList optionalutranCelIdList = new IeUtranCellIdentifierList();
                    optionalutranCelIdList.Decode(frame, cursor, context);
                    OptionalutranCelIdList = optionalutranCelIdList;
                }
                else if( ( this.OptionalrecEcNoList == null ) && ( DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 107u) ) )
                {
                    IeUtranReceivedSignalLevelList optionalrecEcNoList = new IeUtranReceivedSignalLevelList();
                    optionalrecEcNoList.Decode(frame, cursor, context);
                    OptionalrecEcNoList = optionalrecEcNoList;
                }
                else
                {
            
                    anyOptionalDecoded = true;
                }
            }
        }

        #endregion Public methods 
    }
}
