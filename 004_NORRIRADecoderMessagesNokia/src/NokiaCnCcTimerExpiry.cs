using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// CN CC timer expiry.
	/// </summary>
	[ParentMessage( new Byte[] { 5, 7, 2 }, typeof( NokiaV3Message ) )]
	[Message( MessageIdentity.CN_CC_Timer_Expiry )]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("CN CC Timer Expiry")]
	public class NokiaCnCcTimerExpiry : NokiaV3Message
	{
		#region Static Members
		/// <summary>
		/// Identifies a <see cref="NokiaCnCcTimerExpiry">NokiaCnCcTimerExpiry</see>
		/// </summary>
#pragma warning restore 1587
		protected new static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context )
		{
			return InternalCreateMessage( manager, data, typeof( NokiaCnCcTimerExpiry ) );
		}
		/// <summary>
		/// Creates a <see cref="NokiaCnCcTimerExpiry">NokiaCnCcTimerExpiry</see>
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
#pragma warning restore 1591
		protected new static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, DataModel.Frame data )
		{
			return new NokiaCnCcTimerExpiry( identity, data );
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected NokiaCnCcTimerExpiry( MessageIdentity identity, DataModel.Frame data )
			: base( identity, data )
		{
		}

		#endregion

		#region Properties
		public UInt16 ti
		{
			get { return ti_; }
			internal set { ti_ = value; }
		}
		private UInt16 ti_ = default(UInt16);

		public UInt16 ccTimer
		{
			get { return ccTimer_; }
			internal set { ccTimer_ = value; }
		}
		private UInt16 ccTimer_ = default(UInt16);

		#endregion

		#region Decode Method

		/// <summary>
		/// Decodes the content of a message using the supplied <paramref name="frame"/>, 
		/// <paramref name="cursor"/> and <paramref name="context"/>
		/// </summary>
#pragma warning restore 1587
		protected internal override void DecodeMessage( DataModel.DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
			this.ti = frame.Data.ToUInt16BigEndian( cursor );
			this.ccTimer = frame.Data.ToUInt16BigEndian( cursor );
		}
		#endregion
	}
}
