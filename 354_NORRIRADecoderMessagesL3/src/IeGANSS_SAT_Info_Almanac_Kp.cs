using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;


using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: GANSS-SAT-Info-Almanac-Kp
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSS_SAT_Info_Almanac_Kp
	{

		public byte svId   { get; internal set; }
		/// <summary> 
		/// ASN1  BIT STRING(SIZE(11))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_alm_e;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_alm_e
		{
			get
			{
				if (m__BitStringArray_ganss_alm_e == null)
				{
					m__BitStringArray_ganss_alm_e = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_alm_e;
			}
			internal set
			{
				m__BitStringArray_ganss_alm_e = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(11))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_delta_I_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_delta_I_alm
		{
			get
			{
				if (m__BitStringArray_ganss_delta_I_alm == null)
				{
					m__BitStringArray_ganss_delta_I_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_delta_I_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_delta_I_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(11))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_omegadot_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_omegadot_alm
		{
			get
			{
				if (m__BitStringArray_ganss_omegadot_alm == null)
				{
					m__BitStringArray_ganss_omegadot_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_omegadot_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_omegadot_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(4))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_svhealth_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_svhealth_alm
		{
			get
			{
				if (m__BitStringArray_ganss_svhealth_alm == null)
				{
					m__BitStringArray_ganss_svhealth_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_svhealth_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_svhealth_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(17))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_delta_a_sqrt_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_delta_a_sqrt_alm
		{
			get
			{
				if (m__BitStringArray_ganss_delta_a_sqrt_alm == null)
				{
					m__BitStringArray_ganss_delta_a_sqrt_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_delta_a_sqrt_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_delta_a_sqrt_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(16))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_omegazero_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_omegazero_alm
		{
			get
			{
				if (m__BitStringArray_ganss_omegazero_alm == null)
				{
					m__BitStringArray_ganss_omegazero_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_omegazero_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_omegazero_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(16))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_m_zero_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_m_zero_alm
		{
			get
			{
				if (m__BitStringArray_ganss_m_zero_alm == null)
				{
					m__BitStringArray_ganss_m_zero_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_m_zero_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_m_zero_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(16))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_omega_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_omega_alm
		{
			get
			{
				if (m__BitStringArray_ganss_omega_alm == null)
				{
					m__BitStringArray_ganss_omega_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_omega_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_omega_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(14))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_af_zero_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_af_zero_alm
		{
			get
			{
				if (m__BitStringArray_ganss_af_zero_alm == null)
				{
					m__BitStringArray_ganss_af_zero_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_af_zero_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_af_zero_alm = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING(SIZE(11))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_af_one_alm;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_af_one_alm
		{
			get
			{
				if (m__BitStringArray_ganss_af_one_alm == null)
				{
					m__BitStringArray_ganss_af_one_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_ganss_af_one_alm;
			}
			internal set
			{
				m__BitStringArray_ganss_af_one_alm = value;
			}
		}

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			svId 	= (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 6);
			
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_alm_e = new System.Collections.Generic.List<System.Byte>(11);
			for (int i = 0; i < 11; i++)
			{
				BitStringArray_ganss_alm_e.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_alm_e = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_alm_e);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_delta_I_alm = new System.Collections.Generic.List<System.Byte>(11);
			for (int i = 0; i < 11; i++)
			{
				BitStringArray_ganss_delta_I_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_delta_I_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_delta_I_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_omegadot_alm = new System.Collections.Generic.List<System.Byte>(11);
			for (int i = 0; i < 11; i++)
			{
				BitStringArray_ganss_omegadot_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_omegadot_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_omegadot_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_svhealth_alm = new System.Collections.Generic.List<System.Byte>(4);
			for (int i = 0; i < 4; i++)
			{
				BitStringArray_ganss_svhealth_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_svhealth_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_svhealth_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_delta_a_sqrt_alm = new System.Collections.Generic.List<System.Byte>(17);
			for (int i = 0; i < 17; i++)
			{
				BitStringArray_ganss_delta_a_sqrt_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_delta_a_sqrt_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_delta_a_sqrt_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_omegazero_alm = new System.Collections.Generic.List<System.Byte>(16);
			for (int i = 0; i < 16; i++)
			{
				BitStringArray_ganss_omegazero_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_omegazero_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_omegazero_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_m_zero_alm = new System.Collections.Generic.List<System.Byte>(16);
			for (int i = 0; i < 16; i++)
			{
				BitStringArray_ganss_m_zero_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_m_zero_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_m_zero_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_omega_alm = new System.Collections.Generic.List<System.Byte>(16);
			for (int i = 0; i < 16; i++)
			{
				BitStringArray_ganss_omega_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_omega_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_omega_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_af_zero_alm = new System.Collections.Generic.List<System.Byte>(14);
			for (int i = 0; i < 14; i++)
			{
				BitStringArray_ganss_af_zero_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_af_zero_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_af_zero_alm);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_ganss_af_one_alm = new System.Collections.Generic.List<System.Byte>(11);
			for (int i = 0; i < 11; i++)
			{
				BitStringArray_ganss_af_one_alm.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_ganss_af_one_alm = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_ganss_af_one_alm);
 
		}

	}
}
