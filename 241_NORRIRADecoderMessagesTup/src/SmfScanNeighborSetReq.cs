using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
    [MessageAttribute(MessageIdentity.SMF_SCAN_NEIGHBOUR_SET_REQ)][DisplayName("SMF_SCAN_NEIGHBOUR_SET_REQ")]
    [ParentMessageAttribute(new Byte[] {80, 3}, typeof(GenericIframe))]
    public class SmfScanNeighborSetReq : GenericIframe
    {
        #region Protected Methods
            
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(SmfScanNeighborSetReq));

        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SmfScanNeighborSetReq(identity, data);
        }


		protected SmfScanNeighborSetReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion
		
		
		#region Fields Declaration
		
		ReadOnlyCollection<Byte> m_neighbourScanParameters;
		Byte m_scanMode = default(Byte);
		Byte m_dedicatedMode = default(Byte);
		Byte m_idleMode = default(Byte);
		Byte m_noServiceMode = default(Byte);
		Byte m_reserved = default(Byte);
		#endregion
		
		
		#region Properties Implementation
		
		public Byte ScanMode
		{
			get { return m_scanMode; }
			internal set { m_scanMode = value; }
		}

		public Byte DedicatedMode
		{
			get { return m_dedicatedMode; }
			internal set { m_dedicatedMode = value; }
		}

		public Byte IdleMode
		{
			get { return m_idleMode; }
			internal set { m_idleMode = value; }
		}

		public Byte NoServiceMode
		{
			get { return m_noServiceMode; }
			internal set { m_noServiceMode = value; }
		}

		public Byte Reserved
		{
			get { return m_reserved; }
			internal set { m_reserved = value; }
		}

		public ReadOnlyCollection<Byte> NeighbourScanParameters
		{
			get
			{
				if (this.m_neighbourScanParameters == null)
				{
					this.m_neighbourScanParameters = new ReadOnlyCollection<Byte>(new List<Byte>());
				}
				return m_neighbourScanParameters; 
			}
			internal set { m_neighbourScanParameters = value; }
		}
		#endregion
		
		
		
		#region Protected Internal Methods
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
	
			//Data is decoded here !
			this.ScanMode = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.DedicatedMode = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.IdleMode = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.NoServiceMode = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.Reserved = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

	        List<Byte> NeighbourScanParameters = new List<Byte>(64);

	        int neighbourScanParametersCount = 0;
	        while (neighbourScanParametersCount < 64 && cursor.BitsLeft >= 8)
	        {

	            NeighbourScanParameters.Add((Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
	            neighbourScanParametersCount++;
	        }


	        this.NeighbourScanParameters = new ReadOnlyCollection<Byte>(NeighbourScanParameters);
		}

        #endregion
    }
}
