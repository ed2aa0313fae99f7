namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	
	/// <summary>
	/// Version of UlTpcRl interface  designed for language C#.
	/// </summary>
	[GeneratedCode("EMPSL","2.0 (C#.NET)"), System.SerializableAttribute()]
	public class IeUlTpcRl
	{
		private byte mpg;
		private byte mph;
		private byte mpi;
		private byte mpj;
		private byte mpk;
		private byte mpl;
		private byte mpm;
		private byte mpn;
		private byte mpo;
		private byte mpp;
		private byte mpq;
		private byte mpr;
		private byte mps;
		private byte mpt;
		private byte mpu;
		private byte mpv;
		private byte mpw;
		private byte mpx;
		private byte mpy;
		private byte mpz;
		private byte mqa;
		private byte mqb;
		private byte mqc;
		private byte mqd;
		private byte mqe;
		private byte mqf;
		private byte mqg;
		private byte mqh;
		private byte mqi;
		private byte mqj;
		private byte mqk;
		private byte mql;
		private byte mqm;
		private byte mqn;
		private byte mqo;
		private byte mqp;
		private byte mqq;
		private byte mqr;
		private byte mqs;
		private byte mqt;
		private byte mqu;
		private byte mqv;
		private byte mqw;
		private byte mqx;
		private byte mqy;
		private byte mqz;
		private byte mra;
		private byte mrb;
		private byte mrc;
		private byte mrd;
		private byte mre;
		private byte mrf;
		private byte mrg;
		private byte mrh;
		private byte mri;
		private byte mrj;
		private byte mrk;
		private byte mrl;
		private byte mrm;
		private byte mrn;
		private byte mro;
		private byte mrp;
		private byte mrq;
		private byte mrr;
		private byte mrs;
		private byte mrt;
		private byte mru;
		private byte mrv;
		private byte mrw;
		private byte mrx;
		private byte mry;
		private byte mrz;
		private byte msa;
		private byte msb;
		private byte msc;
		private byte msd;
		private byte mse;
		private byte msf;
		private byte msh;
		private byte msi;
		private byte msj;
		private byte msk;
		private byte msl;
		private byte msm;
		private byte msn;
		private byte mso;
		private byte msp;
		private byte msq;
		private byte msr;
		private byte lorrevex;
		
		
#region Properties
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit3029</summary>
		public byte Ul1TpcHist_bit3029 {
			get {
				return this.mpg;
			}
			internal set {
				this.mpg = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit2827</summary>
		public byte Ul1TpcHist_bit2827 {
			get {
				return this.mph;
			}
			internal set {
				this.mph = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit2625</summary>
		public byte Ul1TpcHist_bit2625 {
			get {
				return this.mpi;
			}
			internal set {
				this.mpi = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit2423</summary>
		public byte Ul1TpcHist_bit2423 {
			get {
				return this.mpj;
			}
			internal set {
				this.mpj = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit2221</summary>
		public byte Ul1TpcHist_bit2221 {
			get {
				return this.mpk;
			}
			internal set {
				this.mpk = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit2019</summary>
		public byte Ul1TpcHist_bit2019 {
			get {
				return this.mpl;
			}
			internal set {
				this.mpl = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit1817</summary>
		public byte Ul1TpcHist_bit1817 {
			get {
				return this.mpm;
			}
			internal set {
				this.mpm = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit1615</summary>
		public byte Ul1TpcHist_bit1615 {
			get {
				return this.mpn;
			}
			internal set {
				this.mpn = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit1413</summary>
		public byte Ul1TpcHist_bit1413 {
			get {
				return this.mpo;
			}
			internal set {
				this.mpo = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit1211</summary>
		public byte Ul1TpcHist_bit1211 {
			get {
				return this.mpp;
			}
			internal set {
				this.mpp = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit1009</summary>
		public byte Ul1TpcHist_bit1009 {
			get {
				return this.mpq;
			}
			internal set {
				this.mpq = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit0807</summary>
		public byte Ul1TpcHist_bit0807 {
			get {
				return this.mpr;
			}
			internal set {
				this.mpr = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit0605</summary>
		public byte Ul1TpcHist_bit0605 {
			get {
				return this.mps;
			}
			internal set {
				this.mps = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit0403</summary>
		public byte Ul1TpcHist_bit0403 {
			get {
				return this.mpt;
			}
			internal set {
				this.mpt = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul1TpcHist_bit0201</summary>
		public byte Ul1TpcHist_bit0201 {
			get {
				return this.mpu;
			}
			internal set {
				this.mpu = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit3029</summary>
		public byte Ul2TpcHist_bit3029 {
			get {
				return this.mpv;
			}
			internal set {
				this.mpv = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit2827</summary>
		public byte Ul2TpcHist_bit2827 {
			get {
				return this.mpw;
			}
			internal set {
				this.mpw = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit2625</summary>
		public byte Ul2TpcHist_bit2625 {
			get {
				return this.mpx;
			}
			internal set {
				this.mpx = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit2423</summary>
		public byte Ul2TpcHist_bit2423 {
			get {
				return this.mpy;
			}
			internal set {
				this.mpy = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit2221</summary>
		public byte Ul2TpcHist_bit2221 {
			get {
				return this.mpz;
			}
			internal set {
				this.mpz = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit2019</summary>
		public byte Ul2TpcHist_bit2019 {
			get {
				return this.mqa;
			}
			internal set {
				this.mqa = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit1817</summary>
		public byte Ul2TpcHist_bit1817 {
			get {
				return this.mqb;
			}
			internal set {
				this.mqb = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit1615</summary>
		public byte Ul2TpcHist_bit1615 {
			get {
				return this.mqc;
			}
			internal set {
				this.mqc = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit1413</summary>
		public byte Ul2TpcHist_bit1413 {
			get {
				return this.mqd;
			}
			internal set {
				this.mqd = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit1211</summary>
		public byte Ul2TpcHist_bit1211 {
			get {
				return this.mqe;
			}
			internal set {
				this.mqe = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit1009</summary>
		public byte Ul2TpcHist_bit1009 {
			get {
				return this.mqf;
			}
			internal set {
				this.mqf = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit0807</summary>
		public byte Ul2TpcHist_bit0807 {
			get {
				return this.mqg;
			}
			internal set {
				this.mqg = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit0605</summary>
		public byte Ul2TpcHist_bit0605 {
			get {
				return this.mqh;
			}
			internal set {
				this.mqh = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit0403</summary>
		public byte Ul2TpcHist_bit0403 {
			get {
				return this.mqi;
			}
			internal set {
				this.mqi = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul2TpcHist_bit0201</summary>
		public byte Ul2TpcHist_bit0201 {
			get {
				return this.mqj;
			}
			internal set {
				this.mqj = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit3029</summary>
		public byte Ul3TpcHist_bit3029 {
			get {
				return this.mqk;
			}
			internal set {
				this.mqk = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit2827</summary>
		public byte Ul3TpcHist_bit2827 {
			get {
				return this.mql;
			}
			internal set {
				this.mql = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit2625</summary>
		public byte Ul3TpcHist_bit2625 {
			get {
				return this.mqm;
			}
			internal set {
				this.mqm = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit2423</summary>
		public byte Ul3TpcHist_bit2423 {
			get {
				return this.mqn;
			}
			internal set {
				this.mqn = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit2221</summary>
		public byte Ul3TpcHist_bit2221 {
			get {
				return this.mqo;
			}
			internal set {
				this.mqo = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit2019</summary>
		public byte Ul3TpcHist_bit2019 {
			get {
				return this.mqp;
			}
			internal set {
				this.mqp = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit1817</summary>
		public byte Ul3TpcHist_bit1817 {
			get {
				return this.mqq;
			}
			internal set {
				this.mqq = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit1615</summary>
		public byte Ul3TpcHist_bit1615 {
			get {
				return this.mqr;
			}
			internal set {
				this.mqr = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit1413</summary>
		public byte Ul3TpcHist_bit1413 {
			get {
				return this.mqs;
			}
			internal set {
				this.mqs = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit1211</summary>
		public byte Ul3TpcHist_bit1211 {
			get {
				return this.mqt;
			}
			internal set {
				this.mqt = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit1009</summary>
		public byte Ul3TpcHist_bit1009 {
			get {
				return this.mqu;
			}
			internal set {
				this.mqu = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit0807</summary>
		public byte Ul3TpcHist_bit0807 {
			get {
				return this.mqv;
			}
			internal set {
				this.mqv = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit0605</summary>
		public byte Ul3TpcHist_bit0605 {
			get {
				return this.mqw;
			}
			internal set {
				this.mqw = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit0403</summary>
		public byte Ul3TpcHist_bit0403 {
			get {
				return this.mqx;
			}
			internal set {
				this.mqx = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul3TpcHist_bit0201</summary>
		public byte Ul3TpcHist_bit0201 {
			get {
				return this.mqy;
			}
			internal set {
				this.mqy = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit3029</summary>
		public byte Ul4TpcHist_bit3029 {
			get {
				return this.mqz;
			}
			internal set {
				this.mqz = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit2827</summary>
		public byte Ul4TpcHist_bit2827 {
			get {
				return this.mra;
			}
			internal set {
				this.mra = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit2625</summary>
		public byte Ul4TpcHist_bit2625 {
			get {
				return this.mrb;
			}
			internal set {
				this.mrb = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit2423</summary>
		public byte Ul4TpcHist_bit2423 {
			get {
				return this.mrc;
			}
			internal set {
				this.mrc = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit2221</summary>
		public byte Ul4TpcHist_bit2221 {
			get {
				return this.mrd;
			}
			internal set {
				this.mrd = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit2019</summary>
		public byte Ul4TpcHist_bit2019 {
			get {
				return this.mre;
			}
			internal set {
				this.mre = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit1817</summary>
		public byte Ul4TpcHist_bit1817 {
			get {
				return this.mrf;
			}
			internal set {
				this.mrf = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit1615</summary>
		public byte Ul4TpcHist_bit1615 {
			get {
				return this.mrg;
			}
			internal set {
				this.mrg = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit1413</summary>
		public byte Ul4TpcHist_bit1413 {
			get {
				return this.mrh;
			}
			internal set {
				this.mrh = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit1211</summary>
		public byte Ul4TpcHist_bit1211 {
			get {
				return this.mri;
			}
			internal set {
				this.mri = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit1009</summary>
		public byte Ul4TpcHist_bit1009 {
			get {
				return this.mrj;
			}
			internal set {
				this.mrj = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit0807</summary>
		public byte Ul4TpcHist_bit0807 {
			get {
				return this.mrk;
			}
			internal set {
				this.mrk = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit0605</summary>
		public byte Ul4TpcHist_bit0605 {
			get {
				return this.mrl;
			}
			internal set {
				this.mrl = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit0403</summary>
		public byte Ul4TpcHist_bit0403 {
			get {
				return this.mrm;
			}
			internal set {
				this.mrm = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul4TpcHist_bit0201</summary>
		public byte Ul4TpcHist_bit0201 {
			get {
				return this.mrn;
			}
			internal set {
				this.mrn = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit3029</summary>
		public byte Ul5TpcHist_bit3029 {
			get {
				return this.mro;
			}
			internal set {
				this.mro = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit2827</summary>
		public byte Ul5TpcHist_bit2827 {
			get {
				return this.mrp;
			}
			internal set {
				this.mrp = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit2625</summary>
		public byte Ul5TpcHist_bit2625 {
			get {
				return this.mrq;
			}
			internal set {
				this.mrq = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit2423</summary>
		public byte Ul5TpcHist_bit2423 {
			get {
				return this.mrr;
			}
			internal set {
				this.mrr = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit2221</summary>
		public byte Ul5TpcHist_bit2221 {
			get {
				return this.mrs;
			}
			internal set {
				this.mrs = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit2019</summary>
		public byte Ul5TpcHist_bit2019 {
			get {
				return this.mrt;
			}
			internal set {
				this.mrt = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit1817</summary>
		public byte Ul5TpcHist_bit1817 {
			get {
				return this.mru;
			}
			internal set {
				this.mru = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit1615</summary>
		public byte Ul5TpcHist_bit1615 {
			get {
				return this.mrv;
			}
			internal set {
				this.mrv = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit1413</summary>
		public byte Ul5TpcHist_bit1413 {
			get {
				return this.mrw;
			}
			internal set {
				this.mrw = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit1211</summary>
		public byte Ul5TpcHist_bit1211 {
			get {
				return this.mrx;
			}
			internal set {
				this.mrx = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit1009</summary>
		public byte Ul5TpcHist_bit1009 {
			get {
				return this.mry;
			}
			internal set {
				this.mry = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit0807</summary>
		public byte Ul5TpcHist_bit0807 {
			get {
				return this.mrz;
			}
			internal set {
				this.mrz = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit0605</summary>
		public byte Ul5TpcHist_bit0605 {
			get {
				return this.msa;
			}
			internal set {
				this.msa = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit0403</summary>
		public byte Ul5TpcHist_bit0403 {
			get {
				return this.msb;
			}
			internal set {
				this.msb = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul5TpcHist_bit0201</summary>
		public byte Ul5TpcHist_bit0201 {
			get {
				return this.msc;
			}
			internal set {
				this.msc = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit3029</summary>
		public byte Ul6TpcHist_bit3029 {
			get {
				return this.msd;
			}
			internal set {
				this.msd = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit2827</summary>
		public byte Ul6TpcHist_bit2827 {
			get {
				return this.mse;
			}
			internal set {
				this.mse = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit2625</summary>
		public byte Ul6TpcHist_bit2625 {
			get {
				return this.msf;
			}
			internal set {
				this.msf = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit2423</summary>
		public byte Ul6TpcHist_bit2423 {
			get {
				return this.msh;
			}
			internal set {
				this.msh = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit2221</summary>
		public byte Ul6TpcHist_bit2221 {
			get {
				return this.msi;
			}
			internal set {
				this.msi = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit2019</summary>
		public byte Ul6TpcHist_bit2019 {
			get {
				return this.msj;
			}
			internal set {
				this.msj = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit1817</summary>
		public byte Ul6TpcHist_bit1817 {
			get {
				return this.msk;
			}
			internal set {
				this.msk = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit1615</summary>
		public byte Ul6TpcHist_bit1615 {
			get {
				return this.msl;
			}
			internal set {
				this.msl = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit1413</summary>
		public byte Ul6TpcHist_bit1413 {
			get {
				return this.msm;
			}
			internal set {
				this.msm = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit1211</summary>
		public byte Ul6TpcHist_bit1211 {
			get {
				return this.msn;
			}
			internal set {
				this.msn = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit1009</summary>
		public byte Ul6TpcHist_bit1009 {
			get {
				return this.mso;
			}
			internal set {
				this.mso = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit0807</summary>
		public byte Ul6TpcHist_bit0807 {
			get {
				return this.msp;
			}
			internal set {
				this.msp = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit0605</summary>
		public byte Ul6TpcHist_bit0605 {
			get {
				return this.msq;
			}
			internal set {
				this.msq = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit0403</summary>
		public byte Ul6TpcHist_bit0403 {
			get {
				return this.msr;
			}
			internal set {
				this.msr = value;
			}
		}
		
		/// <summary>
		/// Property for reading and setting Ul6TpcHist_bit0201</summary>
		public byte Ul6TpcHist_bit0201 {
			get {
				return this.lorrevex;
			}
			internal set {
				this.lorrevex = value;
			}
		}
#endregion
		
		/// <summary>
		/// Method for decoding the frame.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(16);
			uint fc1389bt16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] fc1390srcarray = new byte[4];
			
			Cursor fc1390srcCur = new Cursor<byte>(32, true);
			fc1390srcarray[0] = (byte)((fc1389bt16 & 0xFF000000) >> 24);
			fc1390srcarray[1] = (byte)((fc1389bt16 & 0xFF0000) >> 16);
			fc1390srcarray[2] = (byte)((fc1389bt16 & 0xFF00) >> 8);
			fc1390srcarray[3] = (byte)(fc1389bt16 & 0xFF);
			fc1390srcCur.Move(2);
			
			
			Ul1TpcHist_bit3029 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit2827 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit2625 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit2423 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit2221 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit2019 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit1817 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit1615 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit1413 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit1211 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit1009 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit0807 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit0605 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit0403 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			Ul1TpcHist_bit0201 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1390srcarray, fc1390srcCur, 2));
			uint fc1393bt16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] fc1394srcarray = new byte[4];
			
			Cursor fc1394srcCur = new Cursor<byte>(32, true);
			fc1394srcarray[0] = (byte)((fc1393bt16 & 0xFF000000) >> 24);
			fc1394srcarray[1] = (byte)((fc1393bt16 & 0xFF0000) >> 16);
			fc1394srcarray[2] = (byte)((fc1393bt16 & 0xFF00) >> 8);
			fc1394srcarray[3] = (byte)(fc1393bt16 & 0xFF);
			fc1394srcCur.Move(2);
			
			
			Ul2TpcHist_bit3029 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit2827 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit2625 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit2423 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit2221 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit2019 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit1817 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit1615 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit1413 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit1211 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit1009 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit0807 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit0605 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit0403 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			Ul2TpcHist_bit0201 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1394srcarray, fc1394srcCur, 2));
			uint fc1395bt16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] fc1396srcarray = new byte[4];
			
			Cursor fc1396srcCur = new Cursor<byte>(32, true);
			fc1396srcarray[0] = (byte)((fc1395bt16 & 0xFF000000) >> 24);
			fc1396srcarray[1] = (byte)((fc1395bt16 & 0xFF0000) >> 16);
			fc1396srcarray[2] = (byte)((fc1395bt16 & 0xFF00) >> 8);
			fc1396srcarray[3] = (byte)(fc1395bt16 & 0xFF);
			fc1396srcCur.Move(2);
			
			
			Ul3TpcHist_bit3029 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit2827 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit2625 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit2423 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit2221 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit2019 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit1817 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit1615 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit1413 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit1211 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit1009 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit0807 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit0605 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit0403 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			Ul3TpcHist_bit0201 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1396srcarray, fc1396srcCur, 2));
			uint fc1397bt16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] fc1398srcarray = new byte[4];
			
			Cursor fc1398srcCur = new Cursor<byte>(32, true);
			fc1398srcarray[0] = (byte)((fc1397bt16 & 0xFF000000) >> 24);
			fc1398srcarray[1] = (byte)((fc1397bt16 & 0xFF0000) >> 16);
			fc1398srcarray[2] = (byte)((fc1397bt16 & 0xFF00) >> 8);
			fc1398srcarray[3] = (byte)(fc1397bt16 & 0xFF);
			fc1398srcCur.Move(2);
			
			
			Ul4TpcHist_bit3029 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit2827 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit2625 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit2423 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit2221 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit2019 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit1817 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit1615 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit1413 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit1211 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit1009 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit0807 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit0605 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit0403 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			Ul4TpcHist_bit0201 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1398srcarray, fc1398srcCur, 2));
			uint fc1399bt16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] fc1400srcarray = new byte[4];
			
			Cursor fc1400srcCur = new Cursor<byte>(32, true);
			fc1400srcarray[0] = (byte)((fc1399bt16 & 0xFF000000) >> 24);
			fc1400srcarray[1] = (byte)((fc1399bt16 & 0xFF0000) >> 16);
			fc1400srcarray[2] = (byte)((fc1399bt16 & 0xFF00) >> 8);
			fc1400srcarray[3] = (byte)(fc1399bt16 & 0xFF);
			fc1400srcCur.Move(2);
			
			
			Ul5TpcHist_bit3029 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit2827 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit2625 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit2423 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit2221 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit2019 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit1817 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit1615 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit1413 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit1211 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit1009 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit0807 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit0605 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit0403 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			Ul5TpcHist_bit0201 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1400srcarray, fc1400srcCur, 2));
			uint fc1401bt16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] fc1402srcarray = new byte[4];
			
			Cursor fc1402srcCur = new Cursor<byte>(32, true);
			fc1402srcarray[0] = (byte)((fc1401bt16 & 0xFF000000) >> 24);
			fc1402srcarray[1] = (byte)((fc1401bt16 & 0xFF0000) >> 16);
			fc1402srcarray[2] = (byte)((fc1401bt16 & 0xFF00) >> 8);
			fc1402srcarray[3] = (byte)(fc1401bt16 & 0xFF);
			fc1402srcCur.Move(2);
			
			
			Ul6TpcHist_bit3029 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit2827 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit2625 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit2423 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit2221 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit2019 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit1817 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit1615 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit1413 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit1211 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit1009 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit0807 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit0605 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit0403 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			Ul6TpcHist_bit0201 = (byte)(DataBitConverter.ToUInt32BigEndian(fc1402srcarray, fc1402srcCur, 2));
			cursor.Move(32);
		}
	}
}
