/*
 * Decodes the CP Rx modem control FMP finger position spy response, which is registered with key
 * 6369 under VIAEtsCpSpyResponseMessage. After the base spy header, the payload is a 32-bit
 * little-endian system time followed by a fixed block of six IeFmpFinger elements. Each element
 * decodes itself from the shared cursor. The finger list is exposed read-only, and its getter
 * substitutes an empty collection, so callers never receive null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.VIA
{
    [Serializable]
    [Message(MessageIdentity.VIAEtsCpRmcFmpFngPositionSpyRsp),
    DisplayName("CP Rx Modem Control FMP Finger Position Spy Response"),
    System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(6369, typeof(VIAEtsCpSpyResponseMessage))]
    public class ViaCpRmcFmpFngPositionSpyRsp : VIAEtsCpSpyResponseMessage
    {
      /// <summary>
      /// This stays null until DecodeMessage or the internal setter assigns it, and the getter
      /// replaces null with an empty collection.
      /// </summary>
      private ReadOnlyCollection<IeFmpFinger> m_fmpFingerStats;
      private uint m_systemTime;

      protected static new NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
      {
        return DecodedMessage.InternalCreateMessage( manager, data, typeof(ViaCpRmcFmpFngPositionSpyRsp) );
      }

      protected static new NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
      {
        return new ViaCpRmcFmpFngPositionSpyRsp( identity, data );
      }

      protected ViaCpRmcFmpFngPositionSpyRsp( MessageIdentity identity, Frame data ) : base( identity, data )
      {
        
      }


      public uint SystemTime
      {
        get { return m_systemTime; }
        internal set { m_systemTime = value; }
      }

      public ReadOnlyCollection<IeFmpFinger> FmpFingerStats
      {
        get
        {
          // This also covers a null passed to the internal setter, so the next read yields an
          // empty list instead of null.
          if ( this.m_fmpFingerStats == null )
          {
            this.m_fmpFingerStats = new ReadOnlyCollection<IeFmpFinger>( new List<IeFmpFinger>() );
          }
          return this.m_fmpFingerStats;
        }
        internal set
        {
          this.m_fmpFingerStats = value;
        }
      }

      internal protected override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
      {
        base.DecodeMessage (frame,cursor,context);

        this.SystemTime = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );

        // The count of six is fixed, and no length field is read from the frame, so each message
        // consumes exactly six finger elements.
        List<IeFmpFinger> fmpFinger = new List<IeFmpFinger>(6);
        for( int index = 0; index < 6; index++ )
        {
          IeFmpFinger ie = new IeFmpFinger();
          // Every element reads from the same cursor in turn, so the fingers come out in payload
          // order.
          ie.Decode( frame, cursor, context );
          fmpFinger.Add(ie);
        }
        // Wrapping the local list means callers cannot add or remove fingers, since no other
        // reference to that list is kept.
        this.FmpFingerStats = new ReadOnlyCollection<IeFmpFinger>(fmpFinger);
      }
    }
}
