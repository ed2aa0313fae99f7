using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Identity: 20755
	/// </summary>
	[MessageAttribute(MessageIdentity.TVP_RRC_PHYSICAL_CHANNEL_DESCRIPTION)]
	[DisplayName("Physical Channel Description")]
	[ParentMessage(MessageIdentity.PUBLIC_TVP_COMPONENT_CONTAINER, typeof(TvpMessage))]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpRrcPhysicalChannelDescription : TvpMessage
	{
		#region Members
		ReadOnlyCollection<TvpRrcPhysicalChannelDescription.PhysicalChannelDescriptionElement> m_physicalChannelDescription;
		#endregion

		#region Constructor

		///<summary>
		/// Construct a new TVP RRC Physical Channel Description
		///</summary>
		///<param name = "identity"></param>
		///<param name = "data"></param>
		protected TvpRrcPhysicalChannelDescription(MessageIdentity identity, Frame data) : base(identity, data) {}

		#endregion

		#region Properties

		///<summary>
		///PhysicalChannelDescription 
		///<para> Size: 0-65535 occurrence(s) of PhysicalChannelDescriptionElement. The size in bits of this field is 295 times the  number of occurences</para>
		///<para> Information element identifier: 20764</para>
		///</summary>
		public ReadOnlyCollection<TvpRrcPhysicalChannelDescription.PhysicalChannelDescriptionElement> PhysicalChannelDescription {
			get {
				if (m_physicalChannelDescription == null)
					m_physicalChannelDescription = new ReadOnlyCollection<TvpRrcPhysicalChannelDescription.PhysicalChannelDescriptionElement>(new List<TvpRrcPhysicalChannelDescription.PhysicalChannelDescriptionElement>());
				return m_physicalChannelDescription;
			}
			internal set { m_physicalChannelDescription = value; }
		}
		#endregion

		#region Methods
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRrcPhysicalChannelDescription));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpRrcPhysicalChannelDescription(identity, data);
		}

		///<summary>
		///Populates the elements of the message
		///</summary>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            List<PhysicalChannelDescriptionElement> list = new List<PhysicalChannelDescriptionElement>();
            while (cursor.BitsLeft > 15)
            {
                PhysicalChannelDescriptionElement temp = new PhysicalChannelDescriptionElement();
                temp.Decode(frame, cursor, context);
                list.Add(temp);
            }
            PhysicalChannelDescription = new ReadOnlyCollection<PhysicalChannelDescriptionElement>(list);
		}

		#endregion

		#region PhysicalChannelDescriptionElement
		///<summary>
		///PhysicalChannelDescriptionElement 
		///<para> Size: 1 PhysicalChannelDescriptionElement[15]</para>
		///</summary>
        [Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class PhysicalChannelDescriptionElement
		{			
            
            #region PhysicalChannelDescriptionElement Members
			private byte m_Iei;
			private IeTvpLength1_3 m_ieiLength;
			private IePhyChannelULDPCHDescription m_optionalDPCH_UL;
			private IePhyChannelDLDPCHDescription m_optionalDPCH_DL;
			private IePhyChannelDLPICHDescription m_optionalPICH_DL;
			private IePhyChannelDLAICHDescription m_optionalAICH_DL;
			private IePhyChannelDLSCCHPCHDescription m_optionalSCCPCH_DL;
			private IePhyChannelULPRACHDescription m_optionalPRACH_UL;
			private IePhyChannelHsSCCH_DLDescription m_optionalHsSCCH_DL;
			private IePhyChannelHsPDSCH_DLDescription m_optionalHsPdschDl;
			private IePhyChannelHsDPCCH_DLDescription m_optionalHsDPCCH_DL;
			private IePhyChannelHsEagchDlDescription m_optionalHsEagchDl;
			private IePhyChannelHsErgchDlDescription m_optionalHsergchDl;
			private IePhyChannelHsEhichDlDescription m_optionalHsEhichDl;
			private IePhyChannelHsEdpcchUl m_optionalHsEdpcch;
			private IePhyChannelHsEdpdchUl m_optionalHsEdpdch;
			private IePhyChannelHsEmichDlDescription m_optionalHsEmichDl;
			#endregion
            #region PhysicalChannelDescriptionElement Properties
            ///<summary>
          ///Iei 
          ///<para> Size: 8 Bits</para>
          ///<para> Information element identifier: 0</para>
          ///</summary>
			public byte Iei
			{
				get { return m_Iei; }
				internal set { m_Iei = value; }
			}
			///<summary>
			///IeiLength 
			///<para> Size: 8 Bits</para>
			///<para> Information element identifier: 0</para>
			///</summary>
			public IeTvpLength1_3 IeiLength {
				get { return m_ieiLength; }
				internal set { m_ieiLength = value; }
			}

			///<summary>
			///OptionalDPCH_UL 
			///<para> Size: 0-29 Bits</para>
			///</summary>
			public IePhyChannelULDPCHDescription OptionalDPCH_UL {
				get { return m_optionalDPCH_UL; }
				internal set { m_optionalDPCH_UL = value; }
			}

			///<summary>
			///OptionalDPCH_DL 
			///<para> Size: 0-27 Bits</para>
			///<para> Information element identifier: 2</para>
			///</summary>
			public IePhyChannelDLDPCHDescription OptionalDPCH_DL {
				get { return m_optionalDPCH_DL; }
				internal set { m_optionalDPCH_DL = value; }
			}

			///<summary>
			///OptionalPICH_DL 
			///<para> Size: 0-29 Bits</para>
			///<para> Information element identifier: 3</para>
			///</summary>
			public IePhyChannelDLPICHDescription OptionalPICH_DL {
				get { return m_optionalPICH_DL; }
				internal set { m_optionalPICH_DL = value; }
			}

			///<summary>
			///OptionalAICH_DL 
			///<para> Size: 0-24 Bits</para>
			///<para> Information element identifier: 4</para>
			///</summary>
			public IePhyChannelDLAICHDescription OptionalAICH_DL {
				get { return m_optionalAICH_DL; }
				internal set { m_optionalAICH_DL = value; }
			}

			///<summary>
			///OptionalSCCPCH_DL 
			///<para> Size: 0-32 Bits</para>
			///<para> Information element identifier: 5</para>
			///</summary>
			public IePhyChannelDLSCCHPCHDescription OptionalSCCPCH_DL {
				get { return m_optionalSCCPCH_DL; }
				internal set { m_optionalSCCPCH_DL = value; }
			}

			///<summary>
			///OptionalPRACH_UL 
			///<para> Size: 0-31 Bits</para>
			///</summary>
			public IePhyChannelULPRACHDescription OptionalPRACH_UL {
				get { return m_optionalPRACH_UL; }
				internal set { m_optionalPRACH_UL = value; }
			}

			///<summary>
			///OptionalHsSCCH_DL 
			///<para> Size: 0-24 Bits</para>
			///<para> Information element identifier: 7</para>
			///</summary>
			public IePhyChannelHsSCCH_DLDescription OptionalHsSCCH_DL {
				get { return m_optionalHsSCCH_DL; }
				internal set { m_optionalHsSCCH_DL = value; }
			}

			///<summary>
			///OptionalHsPdschDl 
			///<para> Size: 0-77 Bits</para>
			///<para> Information element identifier: 8</para>
			///</summary>
			public IePhyChannelHsPDSCH_DLDescription OptionalHsPdschDl {
				get { return m_optionalHsPdschDl; }
				internal set { m_optionalHsPdschDl = value; }
			}

			///<summary>
			///OptionalHsDPCCH_DL 
			///<para> Size: 0-16 Bits</para>
			///<para> Information element identifier: 9</para>
			///</summary>
			public IePhyChannelHsDPCCH_DLDescription OptionalHsDPCCH_DL {
				get { return m_optionalHsDPCCH_DL; }
				internal set { m_optionalHsDPCCH_DL = value; }
			}

			///<summary>
			///OptionalHsEagchDl 
			///<para> Size: 0-31 Bits</para>
			///<para> Information element identifier: 10</para>
			///</summary>
			public IePhyChannelHsEagchDlDescription OptionalHsEagchDl {
				get { return m_optionalHsEagchDl; }
				internal set { m_optionalHsEagchDl = value; }
			}

			///<summary>
			///OptionalHsergchDl 
			///<para> Size: 0-23 Bits</para>
			///<para> Information element identifier: 11</para>
			///</summary>
			public IePhyChannelHsErgchDlDescription OptionalHsergchDl {
				get { return m_optionalHsergchDl; }
				internal set { m_optionalHsergchDl = value; }
			}

			///<summary>
			///OptionalHsEhichDl 
			///<para> Size: 0-20 Bits</para>
			///<para> Information element identifier: 12</para>
			///</summary>
			public IePhyChannelHsEhichDlDescription OptionalHsEhichDl {
				get { return m_optionalHsEhichDl; }
				internal set { m_optionalHsEhichDl = value; }
			}

			///<summary>
			///OptionalHsEdpcch 
			///<para> Size: 0-23 Bits</para>
			///<para> Information element identifier: 13</para>
			///</summary>
			public IePhyChannelHsEdpcchUl OptionalHsEdpcch {
				get { return m_optionalHsEdpcch; }
				internal set { m_optionalHsEdpcch = value; }
			}

			///<summary>
			///OptionalHsEdpdch 
			///<para> Size: 0-16 Bits</para>
			///<para> Information element identifier: 14</para>
			///</summary>
			public IePhyChannelHsEdpdchUl OptionalHsEdpdch {
				get { return m_optionalHsEdpdch; }
				internal set { m_optionalHsEdpdch = value; }
			}

			///<summary>
			///OptionalHsEmichDl 
			///<para> Size: 0-22 Bits</para>
			///<para> Information element identifier: 16</para>
			///</summary>
			public IePhyChannelHsEmichDlDescription OptionalHsEmichDl {
				get { return m_optionalHsEmichDl; }
				internal set { m_optionalHsEmichDl = value; }
			}

            #endregion
            #region PhysicalChannelDescriptionElement Methods
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				Iei =  DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Iei < 1 || Iei > 16)
                {
                    context.AddRangeFaultWarning("Value out of range", Iei, "Range [1..(2)]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
				IeiLength =  new IeTvpLength1_3();
				IeiLength.Decode( frame, cursor, context); 
				cursor.PushBitLimit((IeiLength.Length * 8));
                try
                {
                    switch (Iei)
                    {
                        case 1:
                            IePhyChannelULDPCHDescription physicalChannelDPCHdescription = new IePhyChannelULDPCHDescription();
                            physicalChannelDPCHdescription.Decode(frame, cursor, context);
                            OptionalDPCH_UL = physicalChannelDPCHdescription;
                            break;
                        case 2:
                            IePhyChannelDLDPCHDescription optionalDPCH_DLvalue = new IePhyChannelDLDPCHDescription();
                            optionalDPCH_DLvalue.Decode(frame, cursor, context);
                            OptionalDPCH_DL = optionalDPCH_DLvalue;
                            break;
                        case 3:
                            IePhyChannelDLPICHDescription optionalPICH_DLvalue = new IePhyChannelDLPICHDescription();
                            optionalPICH_DLvalue.Decode(frame, cursor, context);
                            OptionalPICH_DL = optionalPICH_DLvalue;
                            break;
                        case 4:
                            IePhyChannelDLAICHDescription optionalAICH_DLvalue = new IePhyChannelDLAICHDescription();
                            optionalAICH_DLvalue.Decode(frame, cursor, context);
                            OptionalAICH_DL = optionalAICH_DLvalue;
                            break;
                        case 5:
                            IePhyChannelDLSCCHPCHDescription optionalSCCPCH_DLvalue = new IePhyChannelDLSCCHPCHDescription();
                            optionalSCCPCH_DLvalue.Decode(frame, cursor, context);
                            OptionalSCCPCH_DL = optionalSCCPCH_DLvalue;
                            break;
                        case 6:
                            IePhyChannelULPRACHDescription optionalPRACH_ULValue = new IePhyChannelULPRACHDescription();
                            optionalPRACH_ULValue.Decode(frame, cursor, context);
                            OptionalPRACH_UL = optionalPRACH_ULValue;
                            break;
                        case 7:
                            IePhyChannelHsSCCH_DLDescription optionalHsSCCH_DLvalue = new IePhyChannelHsSCCH_DLDescription();
                            optionalHsSCCH_DLvalue.Decode(frame, cursor, context);
                            OptionalHsSCCH_DL = optionalHsSCCH_DLvalue;
                            break;
                        case 8:
                            IePhyChannelHsPDSCH_DLDescription optionalHsPdschDlvalue = new IePhyChannelHsPDSCH_DLDescription();
                            optionalHsPdschDlvalue.Decode(frame, cursor, context);
                            OptionalHsPdschDl = optionalHsPdschDlvalue;
                            break;
                        case 9:
                            IePhyChannelHsDPCCH_DLDescription optionalHsDPCCH_DLvalue = new IePhyChannelHsDPCCH_DLDescription();
                            optionalHsDPCCH_DLvalue.Decode(frame, cursor, context);
                            OptionalHsDPCCH_DL = optionalHsDPCCH_DLvalue;
                            break;
                        case 10:
                            IePhyChannelHsEagchDlDescription optionalHsEagchDlvalue = new IePhyChannelHsEagchDlDescription();
                            optionalHsEagchDlvalue.Decode(frame, cursor, context);
                            OptionalHsEagchDl = optionalHsEagchDlvalue;
                            break;
                        case 11:
                            IePhyChannelHsErgchDlDescription optionalHsergchDlvalue = new IePhyChannelHsErgchDlDescription();
                            optionalHsergchDlvalue.Decode(frame, cursor, context);
                            OptionalHsergchDl = optionalHsergchDlvalue; 
                            break;
                        case 12:
                            IePhyChannelHsEhichDlDescription optionalHsEhichDlvalue = new IePhyChannelHsEhichDlDescription();
                            optionalHsEhichDlvalue.Decode(frame, cursor, context);
                            OptionalHsEhichDl = optionalHsEhichDlvalue;
                            break;
                        case 13:
                            IePhyChannelHsEdpcchUl optionalHsEdpcchvalue = new IePhyChannelHsEdpcchUl();
                            optionalHsEdpcchvalue.Decode(frame, cursor, context);
                            OptionalHsEdpcch = optionalHsEdpcchvalue;
                            break;
                        case 14:
                            IePhyChannelHsEdpdchUl optionalHsEdpdchvalue = new IePhyChannelHsEdpdchUl();
                            optionalHsEdpdchvalue.Decode(frame, cursor, context);
                            OptionalHsEdpdch = optionalHsEdpdchvalue;
                            break;
                        case 16:
                            IePhyChannelHsEmichDlDescription optionalHsEmichDlvalue = new IePhyChannelHsEmichDlDescription();
                            optionalHsEmichDlvalue.Decode(frame, cursor, context);
                            OptionalHsEmichDl = optionalHsEmichDlvalue;
                            break;
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
			}
            #endregion
		}

		#endregion
	}
}
