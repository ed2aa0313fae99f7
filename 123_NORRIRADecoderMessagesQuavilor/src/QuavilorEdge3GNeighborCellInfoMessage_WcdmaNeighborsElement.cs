using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	#pragma warning disable 162
	#pragma warning disable 219
	public partial class QuavilorEdge3GNeighborCellInfoMessage
	{
		/// <summary>
		/// Defines the Wcdma Neighbors message. 
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		[global::System.Serializable()]	 
		public class WcdmaNeighborsElement
		{
		
			// Information elements
			private ushort fa;
			
			private ushort fb;
			
			private byte fc;
			
			private double fd;
			
			private double fe;
			
			/// <summary>
			/// Accessor for Uarfcn
			/// </summary>
			public ushort Uarfcn
			{
				get
				{
					return this.fa;
				} 
				
				internal set
				{
					this.fa = value;
					
				}
			}
			
			/// <summary>
			/// Accessor for Primary Scrambling Code
			/// </summary>
			public ushort PrimaryScramblingCode
			{
				get
				{
					return this.fb;
				} 
				
				internal set
				{
					this.fb = value;
				}
			}
			
			/// <summary>
			/// Accessor for Rssi
			/// </summary>
			public byte Rssi
			{
				get
				{
					return this.fc;
				} 
				
				internal set
				{
					this.fc = value;
					
				}
			}
			
			/// <summary>
			/// Accessor for Rscp
			/// </summary>
			public double Rscp
			{
				get
				{
					return this.fd;
				} 
				
				internal set
				{
					this.fd = value;
					
				}
			}
			
			/// <summary>
			/// Accessor for EC/No
			/// </summary>
			public double EcNo
			{
				get
				{
					return this.fe;
				} 
				
				internal set
				{
					this.fe = value;
					
				}
			}
			
			/// <summary>
			/// Message Decode method
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor associated with the element.</param>
			/// <param name="context">The decoding context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// UARFCN
				this.Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				
				// Primary Scrambling Code
				this.PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				
				// RSSI
				this.Rssi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				// RSCP
				this.Rscp = ((Func<byte, double>)(x => x * -1))(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				
				// EC/No
				this.EcNo = ((Func<byte, double>)(x => x / -10.0))(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				
			}
		}
	}
	
	#pragma warning restore
	#pragma warning restore
}
