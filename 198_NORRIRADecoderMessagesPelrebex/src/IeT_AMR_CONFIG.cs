using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IeT_AMR_CONFIG
	{
		#region Publics
		private byte valid_ = 0;
		public byte valid 
		{ 
			get
			{
				return valid_;
			}
			internal set
			{
				valid_ = value;
			}
		}
		private byte multiRateSpeechVersion_ = 0;
		public byte multiRateSpeechVersion 
		{ 
			get
			{
				return multiRateSpeechVersion_;
			}
			internal set
			{
				multiRateSpeechVersion_ = value;
			}
		}
		private byte noiseSuppression_ = 0;
		public byte noiseSuppression 
		{ 
			get
			{
				return noiseSuppression_;
			}
			internal set
			{
				noiseSuppression_ = value;
			}
		}
		private IeT_AMR_ACS activeCodeSet_ = null;
		public IeT_AMR_ACS activeCodeSet 
		{ 
			get
			{
				return activeCodeSet_;
			}
			internal set
			{
				activeCodeSet_ = value;
			}
		}
		private IeT_AMR_CM codecMode_ = null;
		public IeT_AMR_CM codecMode 
		{ 
			get
			{
				return codecMode_;
			}
			internal set
			{
				codecMode_ = value;
			}
		}
		private IeT_AMR_THR_LIST thresholdList_ = null;
		public IeT_AMR_THR_LIST thresholdList 
		{ 
			get
			{
				return thresholdList_;
			}
			internal set
			{
				thresholdList_ = value;
			}
		}
		private IeT_AMR_HYST_LIST hysteresisList_ = null;
		public IeT_AMR_HYST_LIST hysteresisList 
		{ 
			get
			{
				return hysteresisList_;
			}
			internal set
			{
				hysteresisList_ = value;
			}
		}
		#endregion
		#region Methods
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("MethodModifier", "Publics")]		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			valid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			multiRateSpeechVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			noiseSuppression = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeT_AMR_ACS inner = new IeT_AMR_ACS();
			IeT_AMR_CM cm;
			IeT_AMR_THR_LIST thr;
			IeT_AMR_HYST_LIST other;
			inner.Decode(frame, cursor, context);
			activeCodeSet = inner;
			cm = new IeT_AMR_CM();
			cm.Decode(frame, cursor, context);
			codecMode = cm;
			thr = new IeT_AMR_THR_LIST();
			thr.Decode(frame, cursor, context);
			thresholdList = thr;
			other = new IeT_AMR_HYST_LIST();
			other.Decode(frame, cursor, context);
			hysteresisList = other;
		}
		#endregion
	}
}
