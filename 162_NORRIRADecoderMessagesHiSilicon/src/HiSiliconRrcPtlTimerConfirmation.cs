/*
 * Represents the RRC PTL timer confirmation response, which decodes no fields of its own beyond
 * what HiSiliconCommandResponseMessage reads. The static IdentifyMessage and CreateMessage methods
 * produce instances, and the Internal property is fixed to true.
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
    [ Message( MessageIdentity.HI_SILICON_RRC_PTL_TIMER_CONFIRMATION ) ]
    [ DisplayName( "RRC PTL Timer Confirmation" )]
    [ MessagePath( @"Debug;Mode Reports;HiSilicon" )]
    [ ParentMessage( typeof( HiSiliconCommandResponseMessage ), 3346 ) ]
    public class HiSiliconRrcPtlTimerConfirmation : HiSiliconCommandResponseMessage
    {
        #region IdentifyMessage Functions
        /// <summary>
        /// Passes only the manager, the frame and this class's type to InternalCreateMessage; the
        /// cursor and context parameters are not used.
        /// </summary>
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, 
                                                     Frame data, 
                                                     MessageIdentificationContext context )
        {
            return InternalCreateMessage( manager, data, typeof( HiSiliconRrcPtlTimerConfirmation ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new HiSiliconRrcPtlTimerConfirmation( identity, data );
        }
        #endregion

        #region Constructors
        protected HiSiliconRrcPtlTimerConfirmation( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
        }
        #endregion

        #region Internal Properties
        #region Internal
        /// <summary>
        /// The override returns a constant, so every instance of this message reports Internal as
        /// true, whatever its data.
        /// </summary>
        public override bool Internal
        {
            get 
            {
                return true;
            }
        }
        #endregion
        #endregion

        #region Methods
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, 
                                                                DecoderContext context )
        {
            // Only the base decode runs, so the cursor moves only as far as the base consumes and
            // no further payload bytes are read.
            base.DecodeMessage( frame, cursor, context );
        }
        #endregion
    }
}
