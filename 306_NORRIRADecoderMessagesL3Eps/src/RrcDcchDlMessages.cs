using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps 
{
[Serializable]
[MessageAttribute((IdentityRepository.MessageIdentity) 14337)]
[ParentMessage(1, typeof(EpsRrcDcchDownlinkMessage))]
[DisplayName("DL Information Transfer (DL-DCCH)")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class EpsDownlinkInformationTransfer : EpsRrcDcchDownlinkMessage
{
    protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, 
        MessageIdentificationContext context ) {
        return( DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsDownlinkInformationTransfer ) ) );
    } /* Message IdentifyMessage() */

    protected static new Message CreateMessage( MessageIdentity identity, Frame data ) {
        return( new EpsDownlinkInformationTransfer( identity, data ) );
    } /* Message CreateMessage() */

    protected EpsDownlinkInformationTransfer( MessageIdentity identity, Frame data )
        : base( identity, data ) {
    } /* EpsDownlinkInformationTransfer() */
    public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

    public byte _choice_2 { get; internal set; }

    public Tagc1 Optionalc1 { get; internal set; }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class Tagc1 
    {
        public byte _choice_4 { get; internal set; }

        public IeDLInformationTransfer_r8_IEs OptionaldlInformationTransfer_r8 { get; internal set; }

        public Tagspare3 Optionalspare3 { get; internal set; }

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class Tagspare3 
        {
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            } /* void Decode() */
        } /* class Tagspare3 */

        public Tagspare2 Optionalspare2 { get; internal set; }

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class Tagspare2 
        {
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            } /* void Decode() */
        } /* class Tagspare2 */

        public Tagspare1 Optionalspare1 { get; internal set; }

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class Tagspare1 
        {
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            } /* void Decode() */
        } /* class Tagspare1 */
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            _choice_4 = (byte)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ) + 0 );

            switch( _choice_4 ) 
            {
            case 0:
            {
                IeDLInformationTransfer_r8_IEs c = new IeDLInformationTransfer_r8_IEs();
                c.Decode( frame, cursor, context );
                OptionaldlInformationTransfer_r8 = c;
                break;
            }
            case 1:
            {
                Tagspare3 t = new Tagspare3();
                t.Decode( frame, cursor, context );
                Optionalspare3 = t;
                break;
            }
            case 2:
            {
                Tagspare2 t = new Tagspare2();
                t.Decode( frame, cursor, context );
                Optionalspare2 = t;
                break;
            }
            case 3:
            {
                Tagspare1 t = new Tagspare1();
                t.Decode( frame, cursor, context );
                Optionalspare1 = t;
                break;
            }
            default:
                break;
            } /* switch */
        } /* void Decode() */
    } /* class Tagc1 */
    public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture { get; internal set; }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class TagcriticalExtensionsFuture 
    {
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
        } /* void Decode() */
    } /* class TagcriticalExtensionsFuture */

    protected override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) {
        base.DecodeMessage( frame, cursor, context );
        IeRRC_TransactionIdentifier ies = new IeRRC_TransactionIdentifier();
        ies.Decode( frame, cursor, context );
        rrc_TransactionIdentifier = ies;

        _choice_2 = (byte)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) + 0 );

        switch( _choice_2 ) 
        {
        case 0:
        {
            Tagc1 t = new Tagc1();
            t.Decode( frame, cursor, context );
            Optionalc1 = t;
            break;
        }
        case 1:
        {
            TagcriticalExtensionsFuture t = new TagcriticalExtensionsFuture();
            t.Decode( frame, cursor, context );
            OptionalcriticalExtensionsFuture = t;
            break;
        }
        default:
            break;
        } /* switch */
    } /* void DecodeMessage() */
} /* class EpsDownlinkInformationTransfer */


[Serializable]
[MessageAttribute((IdentityRepository.MessageIdentity) 14626)]
[ParentMessage(13, typeof(EpsRrcDcchUplinkMessage))]
[DisplayName("RN Reconfiguration Complete (UL-DCCH)")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class EpsRnReconfigurationComplete : EpsRrcDcchUplinkMessage
{
    protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, 
        MessageIdentificationContext context ) {
        return( DecodedMessage.InternalCreateMessage( manager, data, typeof( EpsRnReconfigurationComplete ) ) );
    } /* Message IdentifyMessage() */

    protected static new Message CreateMessage( MessageIdentity identity, Frame data ) {
        return( new EpsRnReconfigurationComplete( identity, data ) );
    } /* Message CreateMessage() */

    protected EpsRnReconfigurationComplete( MessageIdentity identity, Frame data )
        : base( identity, data ) {
    } /* EpsRnReconfigurationComplete() */
    public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

    public byte _choice_2 { get; internal set; }

    public Tagc1 Optionalc1 { get; internal set; }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class Tagc1 
    {
        public byte _choice_4 { get; internal set; }

        public IeRNReconfigurationComplete_r10_IEs OptionalrnReconfigurationComplete_r10 { get; internal set; }

        public Tagspare3 Optionalspare3 { get; internal set; }

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class Tagspare3 
        {
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            } /* void Decode() */
        } /* class Tagspare3 */

        public Tagspare2 Optionalspare2 { get; internal set; }

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class Tagspare2 
        {
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            } /* void Decode() */
        } /* class Tagspare2 */

        public Tagspare1 Optionalspare1 { get; internal set; }

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class Tagspare1 
        {
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            } /* void Decode() */
        } /* class Tagspare1 */
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
            _choice_4 = (byte)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 ) + 0 );

            switch( _choice_4 ) 
            {
            case 0:
            {
                IeRNReconfigurationComplete_r10_IEs c = new IeRNReconfigurationComplete_r10_IEs();
                c.Decode( frame, cursor, context );
                OptionalrnReconfigurationComplete_r10 = c;
                break;
            }
            case 1:
            {
                Tagspare3 t = new Tagspare3();
                t.Decode( frame, cursor, context );
                Optionalspare3 = t;
                break;
            }
            case 2:
            {
                Tagspare2 t = new Tagspare2();
                t.Decode( frame, cursor, context );
                Optionalspare2 = t;
                break;
            }
            case 3:
            {
                Tagspare1 t = new Tagspare1();
                t.Decode( frame, cursor, context );
                Optionalspare1 = t;
                break;
            }
            default:
                break;
            } /* switch */
        } /* void Decode() */
    } /* class Tagc1 */
    public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture { get; internal set; }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class TagcriticalExtensionsFuture 
    {
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context ) {
        } /* void Decode() */
    } /* class TagcriticalExtensionsFuture */

    protected override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) {
        base.DecodeMessage( frame, cursor, context );
        IeRRC_TransactionIdentifier ies = new IeRRC_TransactionIdentifier();
        ies.Decode( frame, cursor, context );
        rrc_TransactionIdentifier = ies;

        _choice_2 = (byte)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) + 0 );

        switch( _choice_2 ) 
        {
        case 0:
        {
            Tagc1 t = new Tagc1();
            t.Decode( frame, cursor, context );
            Optionalc1 = t;
            break;
        }
        case 1:
        {
            TagcriticalExtensionsFuture t = new TagcriticalExtensionsFuture();
            t.Decode( frame, cursor, context );
            OptionalcriticalExtensionsFuture = t;
            break;
        }
        default:
            break;
        } /* switch */
    } /* void DecodeMessage() */
} /* class EpsRnReconfigurationComplete */

} /* namespace NORRIRA.Decoder.Messages.L3Eps */
