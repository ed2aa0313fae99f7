using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

#pragma warning disable 67, 219, 168
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.SoErDecoder_MM_PLMN_LIST_STATUS_REPORT)]
	[DisplayName("MM PLMN List Status Report")]
	[ParentMessage(258, typeof(TvpMessage))]
	public class TvpPlmnListStatusReport : TvpMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPlmnListStatusReport));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpPlmnListStatusReport(identity, data);
		}

		protected TvpPlmnListStatusReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		ReadOnlyCollection<ContentsElement> m_contents;
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class ContentsElement 
		{
			public byte PLMNIei 
			{ 
				get
				{
					return this.m_PLMNIei;
				} 
				internal set
				{
					this.m_PLMNIei = value;
				} 
			}
			byte m_PLMNIei;
			public byte PLMNIeiLength 
			{ 
				get
				{
					return this.m_PLMNIeiLength;
				} 
				internal set
				{
					this.m_PLMNIeiLength = value;
				} 
			}
			byte m_PLMNIeiLength;
			public TagFORBIDDENPLMN OptionalFORBIDDENPLMN 
			{ 
				get
				{
					return this.m_OptionalFORBIDDENPLMN;
				} 
				internal set
				{
					this.m_OptionalFORBIDDENPLMN = value;
				} 
			}
			TagFORBIDDENPLMN m_OptionalFORBIDDENPLMN;
			public TagPREFERREDPLMN OptionalPREFERREDPLMN 
			{ 
				get
				{
					return this.m_OptionalPREFERREDPLMN;
				} 
				internal set
				{
					this.m_OptionalPREFERREDPLMN = value;
				} 
			}
			TagPREFERREDPLMN m_OptionalPREFERREDPLMN;
			public TagEQUIVALENTPLMN OptionalEQUIVALENTPLMN 
			{ 
				get
				{
					return this.m_OptionalEQUIVALENTPLMN;
				} 
				internal set
				{
					this.m_OptionalEQUIVALENTPLMN = value;
				} 
			}
			TagEQUIVALENTPLMN m_OptionalEQUIVALENTPLMN;
			public TagHOMEPLMN OptionalHOMEPLMN 
			{ 
				get
				{
					return this.m_OptionalHOMEPLMN;
				} 
				internal set
				{
					this.m_OptionalHOMEPLMN = value;
				} 
			}
			TagHOMEPLMN m_OptionalHOMEPLMN;
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				PLMNIei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (PLMNIei < 1 || PLMNIei > 4)
				{
					context.AddRangeFaultWarning("PLMNIei", PLMNIei, "must be: [1, 4]", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				PLMNIeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch (PLMNIei)
				{
					case 1:
						TagFORBIDDENPLMN tmpOptionalFORBIDDENPLMN = new TagFORBIDDENPLMN();
						tmpOptionalFORBIDDENPLMN.Decode(frame, cursor, context, PLMNIeiLength);
						OptionalFORBIDDENPLMN = tmpOptionalFORBIDDENPLMN;
						break;
					case 2:
						TagPREFERREDPLMN tmpOptionalPREFERREDPLMN = new TagPREFERREDPLMN();
						tmpOptionalPREFERREDPLMN.Decode(frame, cursor, context, PLMNIeiLength);
						OptionalPREFERREDPLMN = tmpOptionalPREFERREDPLMN;
						break;
					case 3:
						TagEQUIVALENTPLMN tmpOptionalEQUIVALENTPLMN = new TagEQUIVALENTPLMN();
						tmpOptionalEQUIVALENTPLMN.Decode(frame, cursor, context, PLMNIeiLength);
						OptionalEQUIVALENTPLMN = tmpOptionalEQUIVALENTPLMN;
						break;
					case 4:
						TagHOMEPLMN tmpOptionalHOMEPLMN = new TagHOMEPLMN();
						tmpOptionalHOMEPLMN.Decode(frame, cursor, context, PLMNIeiLength);
						OptionalHOMEPLMN = tmpOptionalHOMEPLMN;
						break;
				}
			}
			#region Nested classes
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public  class TagFORBIDDENPLMN 
			{
				public ReadOnlyCollection<IePlmnIdentity> OptionalForbiddenPlmnList 
				{ 
					get
					{
						return this.m_OptionalForbiddenPlmnList;
					} 
					internal set
					{
						this.m_OptionalForbiddenPlmnList = value;
					} 
				}
				ReadOnlyCollection<IePlmnIdentity> m_OptionalForbiddenPlmnList;
				public IeDummyIE OptionalNoForbiddenPlmn 
				{ 
					get
					{
						return this.m_OptionalNoForbiddenPlmn;
					} 
					internal set
					{
						this.m_OptionalNoForbiddenPlmn = value;
					} 
				}
				IeDummyIE m_OptionalNoForbiddenPlmn;
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PLMNIeiLength)
				{
					if (PLMNIeiLength > 0)
					{
						List<IePlmnIdentity> tmpOptionalForbiddenPlmnList = new List<IePlmnIdentity>((int)(PLMNIeiLength/3 > 85 ? 85: PLMNIeiLength/3));
						for (int i =0; (i < 85) && (i < PLMNIeiLength/3); i++)
						{
							IePlmnIdentity tmpOptionalForbiddenPlmn = new IePlmnIdentity();
							tmpOptionalForbiddenPlmn.Decode(frame,cursor,context);
							tmpOptionalForbiddenPlmnList.Add(tmpOptionalForbiddenPlmn);
						}
						OptionalForbiddenPlmnList = new ReadOnlyCollection<IePlmnIdentity>(tmpOptionalForbiddenPlmnList);
					}
					else
					{
						IeDummyIE tmpOptionalNoForbiddenPlmn = new IeDummyIE();
						tmpOptionalNoForbiddenPlmn.Decode(frame, cursor, context);
						OptionalNoForbiddenPlmn = tmpOptionalNoForbiddenPlmn;
					}
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public  class TagPREFERREDPLMN 
			{
				public ReadOnlyCollection<PreferredPlmnListElement> OptionalPreferredPlmnList 
				{ 
					get
					{
						return this.m_OptionalPreferredPlmnList;
					} 
					internal set
					{
						this.m_OptionalPreferredPlmnList = value;
					} 
				}
				ReadOnlyCollection<PreferredPlmnListElement> m_OptionalPreferredPlmnList;
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public  class PreferredPlmnListElement 
				{
					public IeRATType ratType 
					{ 
						get
						{
							return this.mratType;
						} 
						internal set
						{
							this.mratType = value;
						} 
					}
					IeRATType mratType;
					public IePlmnIdentity plmn 
					{ 
						get
						{
							return this.mplmn;
						} 
						internal set
						{
							this.mplmn = value;
						} 
					}
					IePlmnIdentity mplmn;
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeRATType tmpratType = new IeRATType();
						tmpratType.Decode(frame,cursor,context);
						ratType = tmpratType;
						IePlmnIdentity tmpplmn = new IePlmnIdentity();
						tmpplmn.Decode(frame,cursor,context);
						plmn = tmpplmn;
					}
				}
				public IeDummyIE OptionalNoPreferredPlmn 
				{ 
					get
					{
						return this.m_OptionalNoPreferredPlmn;
					} 
					internal set
					{
						this.m_OptionalNoPreferredPlmn = value;
					} 
				}
				IeDummyIE m_OptionalNoPreferredPlmn;
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PLMNIeiLength)
				{
					if (PLMNIeiLength > 0)
					{
						List<PreferredPlmnListElement> tmpOptionalPreferredPlmnList = new List<PreferredPlmnListElement>((int)(PLMNIeiLength/4 > 64 ? 64: PLMNIeiLength/4));
						for (int i =0; (i < 64) && (i < PLMNIeiLength/4); i++)
						{
							PreferredPlmnListElement tmpOptionalPreferredPlmn = new PreferredPlmnListElement();
							tmpOptionalPreferredPlmn.Decode(frame,cursor,context);
							tmpOptionalPreferredPlmnList.Add(tmpOptionalPreferredPlmn);
						}
						OptionalPreferredPlmnList = new ReadOnlyCollection<PreferredPlmnListElement>(tmpOptionalPreferredPlmnList);
					}
					else
					{
						IeDummyIE tmpOptionalNoPreferredPlmn = new IeDummyIE();
						tmpOptionalNoPreferredPlmn.Decode(frame, cursor, context);
						OptionalNoPreferredPlmn = tmpOptionalNoPreferredPlmn;
					}
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public  class TagEQUIVALENTPLMN 
			{
				public ReadOnlyCollection<IePlmnIdentity> OptionalEquivalentPlmnList 
				{ 
					get
					{
						return this.m_OptionalEquivalentPlmnList;
					} 
					internal set
					{
						this.m_OptionalEquivalentPlmnList = value;
					} 
				}
				ReadOnlyCollection<IePlmnIdentity> m_OptionalEquivalentPlmnList;
				public IeDummyIE OptionalNoEqivalentPlmn 
				{ 
					get
					{
						return this.m_OptionalNoEqivalentPlmn;
					} 
					internal set
					{
						this.m_OptionalNoEqivalentPlmn = value;
					} 
				}
				IeDummyIE m_OptionalNoEqivalentPlmn;
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PLMNIeiLength)
				{
					if (PLMNIeiLength > 0)
					{
						List<IePlmnIdentity> tmpOptionalEquivalentPlmnList = new List<IePlmnIdentity>((int)(PLMNIeiLength/3 > 85 ? 85: PLMNIeiLength/3));
						for (int i =0; (i < 85) && (i < PLMNIeiLength/3); i++)
						{
							IePlmnIdentity tmpOptionalEquivalentPlmn = new IePlmnIdentity();
							tmpOptionalEquivalentPlmn.Decode(frame,cursor,context);
							tmpOptionalEquivalentPlmnList.Add(tmpOptionalEquivalentPlmn);
						}
						OptionalEquivalentPlmnList = new ReadOnlyCollection<IePlmnIdentity>(tmpOptionalEquivalentPlmnList);
					}
					else
					{
						IeDummyIE tmpOptionalNoEqivalentPlmn = new IeDummyIE();
						tmpOptionalNoEqivalentPlmn.Decode(frame, cursor, context);
						OptionalNoEqivalentPlmn = tmpOptionalNoEqivalentPlmn;
					}
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public  class TagHOMEPLMN 
			{
				public IePlmnIdentity Optionalplmn 
				{ 
					get
					{
						return this.m_Optionalplmn;
					} 
					internal set
					{
						this.m_Optionalplmn = value;
					} 
				}
				IePlmnIdentity m_Optionalplmn;
				public IeDummyIE OptionalPLMNinvalid 
				{ 
					get
					{
						return this.m_OptionalPLMNinvalid;
					} 
					internal set
					{
						this.m_OptionalPLMNinvalid = value;
					} 
				}
				IeDummyIE m_OptionalPLMNinvalid;
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PLMNIeiLength)
				{
					if (PLMNIeiLength > 0)
					{
						IePlmnIdentity tmpOptionalplmn = new IePlmnIdentity();
						tmpOptionalplmn.Decode(frame,cursor,context);
						Optionalplmn = tmpOptionalplmn;
					}
					else
					{
						IeDummyIE tmpOptionalPLMNinvalid = new IeDummyIE();
						tmpOptionalPLMNinvalid.Decode(frame, cursor, context);
						OptionalPLMNinvalid = tmpOptionalPLMNinvalid;
					}
				}
			}
			#endregion
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				List<ContentsElement> tmpContents = new List<ContentsElement>(4);
				for (int i =0; (i < 4) && (cursor.BitsLeft > 15); i++)
				{
					ContentsElement tmpContent = new ContentsElement();
					tmpContent.Decode(frame,cursor,context);
					tmpContents.Add(tmpContent);
				}
				Contents = new ReadOnlyCollection<ContentsElement>(tmpContents);
			}
		}
	}
}
