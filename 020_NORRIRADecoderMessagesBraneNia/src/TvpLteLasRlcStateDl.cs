using System;
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region TvpLteLasRlcStateDl
	[Serializable]
	[DisplayName("E-RLC State DL")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.BraneNiaTvpProtocol__1367)]
	[ParentMessageAttribute(1355, typeof(TvpMessage))]
	public class TvpLteLasRlcStateDl : TvpMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRlcStateDl));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpLteLasRlcStateDl(identity, data);
		}

		protected TvpLteLasRlcStateDl(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		private  IeLteRlcState		m_optionalRlcState;
		public  IeLteRlcState OptionalRlcState
		{
			get
			{

				return this.m_optionalRlcState;
			}
			internal set
			{
				this.m_optionalRlcState = value;
			}
		}
		internal  List<IeLteAmRb>	m_optionalAmRb;
		public  ReadOnlyCollection<IeLteAmRb> OptionalAmRb
		{
			get
			{
				
				if (this.m_optionalAmRb == null)
				    return null;

				return new System.Collections.ObjectModel.ReadOnlyCollection<IeLteAmRb>(this.m_optionalAmRb);
			}
		}
		internal  List<IeLteUmRb>	m_optionalUmRb;
		public  ReadOnlyCollection<IeLteUmRb> OptionalUmRb
		{
			get
			{
				
				if (this.m_optionalUmRb == null)
				    return null;

				return new System.Collections.ObjectModel.ReadOnlyCollection<IeLteUmRb>(this.m_optionalUmRb);
			}
		}
		private  IeShowRemainingBits		m_showRemainingBits;
		public  IeShowRemainingBits ShowRemainingBits
		{
			get
			{

				return this.m_showRemainingBits;
			}
			internal set
			{
				this.m_showRemainingBits = value;
			}
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			bool broken = false;
		    if (this.OptionalRlcState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
		    {
		        IeLteRlcState rlcState = new IeLteRlcState();
		        rlcState.Decode(frame, cursor, context);
		        this.OptionalRlcState = rlcState;
		    }
		    else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
		    {
		        if (this.m_optionalAmRb == null)
		            this.m_optionalAmRb = new List<IeLteAmRb>();

		        IeLteAmRb amRb = new IeLteAmRb();
		        amRb.Decode(frame, cursor, context);
		        this.m_optionalAmRb.Add(amRb);

		    }
		    else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
		    {
		        if(this.m_optionalUmRb == null)
		            this.m_optionalUmRb = new List<IeLteUmRb>();
            
		        IeLteUmRb umRb = new IeLteUmRb();
		        umRb.Decode(frame, cursor, context);
		        this.m_optionalUmRb.Add(umRb);
            }
            else
            {
                broken = true;
            }

		    while (!broken)
			{
				if (this.OptionalRlcState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
				{
					IeLteRlcState rlcState = new IeLteRlcState();
					rlcState.Decode(frame, cursor, context);
					this.OptionalRlcState = rlcState;
					continue;
				}
				if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					if (this.m_optionalAmRb == null)
						this.m_optionalAmRb = new List<IeLteAmRb>();
					
					IeLteAmRb amRb = new IeLteAmRb();
					amRb.Decode(frame, cursor, context);
					this.m_optionalAmRb.Add(amRb);
					
					continue;
				}
				if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
				{
					if (this.m_optionalUmRb == null)
						this.m_optionalUmRb = new List<IeLteUmRb>();
					
					IeLteUmRb umRb = new IeLteUmRb();
					umRb.Decode(frame, cursor, context);
					this.m_optionalUmRb.Add(umRb);
					
					continue;
				}

                broken = true;
			}

            IeShowRemainingBits remainingBits = new IeShowRemainingBits();
            remainingBits.Decode(frame, cursor, context);
            this.ShowRemainingBits = remainingBits;
		}
	}
	#endregion

}
