/*
 * Decodes an RR GPRS TBF report message. After the parent message's fields are decoded, it reads
 * up to three optional elements: downlink, uplink and release cause. They may appear in any order,
 * and each is chosen by an 8-bit big-endian tag of 0, 1 or 2. The static IdentifyMessage and
 * CreateMessage hooks let the framework build the instance, and DecodeMessage then fills the three
 * private slots through their internal setters. A slot left null means its element was not matched
 * before decoding stopped.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
   /// <summary>
   /// Registers the class with the framework under message identity 37148 and ties it to TvpMessage
   /// with the parent value 1186; both numbers are used exactly as given.
   /// </summary>
   [global::System.Serializable]
   [global::System.ComponentModel.DisplayName("RR GPRS TBF Report")]
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [ParentMessageAttribute(1186, typeof(TvpMessage))]
   [MessageAttribute((MessageIdentity)37148)]
   public class TvpGprsTbfRpt
     : TvpMessage
   {
      
                     #region Information Elements
      
             	      private IeRRTbf_Dl _rrTbfDl;
                        
      
      
               	      private IeRRTbf_Ul _rrTbfUl;
                        
      
      
               	      private IeRRTbf_RC _rrTbfReleaseCause;
                        #endregion
      
                  /// <summary>Identify and create the message at root level. If message does not exist at root level, this method will not get called.</summary>
            protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
            {
                              // Creation is handed to the framework with this type; the cursor and
                              // context are not used at this point.
                              return DecodedMessage.InternalCreateMessage( manager, data, typeof( TvpGprsTbfRpt ) );
                           }
      
                        /// <summary> Create an instance of the message </summary>
            protected new static Message CreateMessage( MessageIdentity identity, Frame data )
            {
               // Used by the framework once the identity is known; it only runs the protected
               // constructor, and no fields are decoded until DecodeMessage is called.
               return new TvpGprsTbfRpt( identity, data );
            }
      
            /// <summary>
            /// customer constructor, needed to add internal elements.
            /// </summary>
            protected TvpGprsTbfRpt( MessageIdentity identity, Frame data )
              : base( identity, data )
            {
                           }
      
            /// <summary>
            /// Information element access token
            ///  Defined as: CHOICE rrTbfDl [0] IeRRTbf_Dl
            /// </summary>
            public IeRRTbf_Dl OptionalrrTbfDl
            {
               get { return _rrTbfDl; }
               internal set { _rrTbfDl = value; }
            }
      
            /// <summary>
            /// Information element access token
            ///  Defined as: CHOICE rrTbfUl [1] IeRRTbf_Ul
            /// </summary>
            public IeRRTbf_Ul OptionalrrTbfUl
            {
               get { return _rrTbfUl; }
               internal set { _rrTbfUl = value; }
            }
      
            /// <summary>
            /// Information element access token
            ///  Defined as: CHOICE rrTbfReleaseCause [2] IeRRTbf_RC
            /// </summary>
            public IeRRTbf_RC OptionalrrTbfReleaseCause
            {
               get { return _rrTbfReleaseCause; }
               internal set { _rrTbfReleaseCause = value; }
            }
      
                  
                  
                  /// <summary>
                  ///The major decode procedure.
                  ///</summary>
            protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                              // The parent decodes first, so the tag checks below start wherever
                              // the parent leaves the cursor.
                              base.DecodeMessage( frame, cursor, context );
                  
                                 // hasError only ends the loop and is not stored or reported
                                 // anywhere in this method, so running out of matching tags is the
                                 // normal way decoding finishes.
                                 bool hasError = false;
                                    while ( !hasError )
                  {
                                                // Each branch needs its slot to be still null, so
                                                // every element is decoded at most once. A repeated
                                                // tag matches no other branch and ends the loop, and
                                                // once all three slots are set nothing can match.
                                                // Example: tags 1, 0 and then 5 decode the uplink,
                                                // then the downlink, and stop at 5 with the release
                                                // cause left null.
                                                if( null == OptionalrrTbfDl && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, (UInt32)0 ) )
                              {
                                 IeRRTbf_Dl tempVar0 = new IeRRTbf_Dl();
                                 tempVar0.Decode( frame, cursor, context );
                                 OptionalrrTbfDl = tempVar0;
                                                                           }
                                              else if( null == OptionalrrTbfUl && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, (UInt32)1 ) )
                              {
                                 IeRRTbf_Ul tempVar1 = new IeRRTbf_Ul();
                                 tempVar1.Decode( frame, cursor, context );
                                 OptionalrrTbfUl = tempVar1;
                                                                           }
                                              else if( null == OptionalrrTbfReleaseCause && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, (UInt32)2 ) )
                              {
                                 IeRRTbf_RC tempVar2 = new IeRRTbf_RC();
                                 tempVar2.Decode( frame, cursor, context );
                                 OptionalrrTbfReleaseCause = tempVar2;
                                                                           }
                                              else 
                                             {
                           // Either the next tag is not 0, 1 or 2, or its slot is already filled,
                           // so the loop stops here.
                           hasError = true;
                        }
                     }
                           }
   }
}
