namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/// <summary>
	/// An array of routers, in order of preference. Length multiple of 4
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptRouter
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RouterElement
		{
			#region Attribute IP_B1
			
			private byte m_iP_B1;
			
			public byte IP_B1
			{
				get
				{
					return m_iP_B1;
				}
				
				internal set
				{
					m_iP_B1 = value;
				}
			}
			#endregion
			
			#region Attribute IP_B2
			
			private byte m_iP_B2;
			
			public byte IP_B2
			{
				get
				{
					return m_iP_B2;
				}
				
				internal set
				{
					m_iP_B2 = value;
				}
			}
			#endregion
			
			#region Attribute IP_B3
			
			private byte m_iP_B3;
			
			public byte IP_B3
			{
				get
				{
					return m_iP_B3;
				}
				
				internal set
				{
					m_iP_B3 = value;
				}
			}
			#endregion
			
			#region Attribute IP_B4
			
			private byte m_iP_B4;
			
			public byte IP_B4
			{
				get
				{
					return m_iP_B4;
				}
				
				internal set
				{
					m_iP_B4 = value;
				}
			}
			#endregion
			
			/// <summary>
			/// Decode the class from the frame
			/// </summary>
			/// <param name="frame">Parent frame</param>
			/// <param name="cursor">Represents the state of the frame as it is being decoded</param>
			/// <param name="context">The decoding context</param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IP_B1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IP_B2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IP_B3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IP_B4 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
		
		#region Attribute Length
		
		private byte m_length;
		public byte Length
		{
			get
			{
				return m_length;
			}
			
			internal set
			{
				m_length = value;
			}
		}
		#endregion
		
		#region Attribute Router
		
		private ReadOnlyCollection<NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter.RouterElement> m_router;
		public ReadOnlyCollection<NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter.RouterElement> Router
		{
			get
			{
				if(m_router == null)
				{
					m_router = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter.RouterElement>(new List<NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter.RouterElement>());
				}
				
				return m_router;
			}
			
			internal set
			{
				m_router = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Decode the class from the frame
		/// </summary>
		/// <param name="frame">Parent frame</param>
		/// <param name="cursor">Represents the state of the frame as it is being decoded</param>
		/// <param name="context">The decoding context</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			int numRouter;
			if(Length / 4 <= 64L)
			{
				numRouter = (int)(Length / 4);
			}
			else
			{
				// Unconstrained, used ASN MAX value.
				numRouter = 64;
			}
			
			List<RouterElement> tempRouter = new List<NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter.RouterElement>(numRouter);
			
			for(int count = 0; count < numRouter; count++)
			{
				RouterElement newRouter = new RouterElement();
				newRouter.Decode(frame, cursor, context);
				tempRouter.Add(newRouter);
			}
			Router = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter.RouterElement>(tempRouter);
		}
	}
}
