/*
 * Chooses and builds the video-dial channel module for a product. One shared instance holds a
 * table that maps product identities to creator delegates. GetExecuter looks up the product and,
 * when it finds an entry, uses that creator instead of the one passed in. Otherwise it falls back
 * to the passed creator, or returns null when there is none. Most creators build a
 * VideoDialHandsetEmulation whose key lists are pressed around the dialed number, and these mostly
 * differ in the final key. Two products use ApiVideoDial, which needs the api wrapper getter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.IdentityRepository;
using static NORRIRA.IdentityRepository.Qualcomm;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
	public class VideoDialFactory
	{
		#region Data Members

		/// <summary>
		/// Every creator receives the channel identity and an optional api wrapper getter, but only
		/// ApiVideoDial uses the getter.
		/// </summary>
		internal delegate IChannelModule Creator(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null);

		/// <summary>
		/// Filled once in the constructor. Dictionary.Add throws on a duplicate identity, so each
		/// product can appear only once.
		/// </summary>
		private readonly Dictionary<Identity, Creator> creatorDictionary = new Dictionary<Identity, Creator>();

		private static readonly VideoDialFactory SingletonInstance = new VideoDialFactory();

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Object is a Singleton
		/// </summary>
		protected VideoDialFactory()
		{
			// These five products share the menu-driven dial setup.
			creatorDictionary.Add(TM6260, QualcommTm6275MenuDial);
			creatorDictionary.Add(TM6280, QualcommTm6275MenuDial);
			creatorDictionary.Add(TM6275, QualcommTm6275MenuDial);
			creatorDictionary.Add(TM7200, QualcommTm6275MenuDial);
			creatorDictionary.Add(TM7201A, QualcommTm6275MenuDial);

			creatorDictionary.Add(ZX10, VideoButtonDial0X16);
			creatorDictionary.Add(ZX20, VideoButtonDial0X16);
			creatorDictionary.Add(A707, VideoButtonDial0X17);
			creatorDictionary.Add(A706, VideoButtonDial0X17);
			creatorDictionary.Add(ZV40, VideoButtonDial0X19);
			creatorDictionary.Add(Z400, VideoButtonDial0X17);
			creatorDictionary.Add(Z560, VideoButtonDial0X17);
			creatorDictionary.Add(A501, VideoButtonDial0X16);
			creatorDictionary.Add(T639, VideoButtonDial0X17);
			creatorDictionary.Add(T819, VideoButtonDial0X17);

			creatorDictionary.Add(CU320, VideoButtonDial0X0D);
			// CU500 reuses the 0x0D button setup and adds one extra replacement pair.
			creatorDictionary.Add(CU500, Cu500VideoButtonDial);
			creatorDictionary.Add(TU550, VideoButtonDial0X0D);
			creatorDictionary.Add(TU500, VideoButtonDial0X0D);

			// API version
			creatorDictionary.Add(M8, ApiVideoDial);
			creatorDictionary.Add(L50t, ApiVideoDial);

		}

		#endregion

		#region Properties

		/// <summary>
		/// The single instance of this object
		/// </summary>
		public static VideoDialFactory Instance
		{
			get { return SingletonInstance; }
		}

		#endregion

		#region Methods

		internal IChannelModule GetExecuter(Identity productIdentity, Identity channelIdentity, Creator creator)
		{
			// Forwards a null api wrapper getter. Example: for M8 the table yields ApiVideoDial,
			// which then throws ArgumentNullException.
			return GetExecuter(productIdentity, channelIdentity, null, creator);
		}

		/// <summary>
		/// A table entry always overrides the creator argument, which acts only as a fallback for
		/// unlisted products. Example: TM6275 gets QualcommTm6275MenuDial whatever is passed, and
		/// an unlisted product with a null creator returns null.
		/// </summary>
		internal IChannelModule GetExecuter(Identity productIdentity, Identity channelIdentity, Func<IApiWrapper> getApiWrapper, Creator creator = null)
		{
			Creator iCreator;
			if (creatorDictionary.TryGetValue(productIdentity, out iCreator))
			{
				creator = iCreator;
			}
			if (creator != null)
			{
				return creator(channelIdentity, getApiWrapper);
			}
			return null;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
		internal IChannelModule QualcommTm6275MenuDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null)
		{
			var ret = new VideoDialHandsetEmulation(channelIdentity);
			ret.Replace.Add("2222", "55555");
			// The default pre-number keys are cleared and replaced by a fixed sequence; the last
			// key carries a 200 ms time span.
			ret.PreNumberKey.Clear();
			ret.PreNumberKey.Add(new Key(81));
			ret.PreNumberKey.Add(new Key(81));
			ret.PreNumberKey.Add(new Key(85));
			ret.PreNumberKey.Add(new Key(85));
			ret.PreNumberKey.Add(new Key(85));
			ret.PreNumberKey.Add(new Key(85));
			ret.PreNumberKey.Add(new Key(85));
			ret.PreNumberKey.Add(new Key(10));
			ret.PreNumberKey.Add(new Key(112));
			ret.PreNumberKey.Add(new Key(112));
			ret.PreNumberKey.Add(new Key(0, TimeSpan.FromMilliseconds(200)));
			// The post-number keys are likewise cleared before two fixed keys are added.
			ret.PostNumberKey.Clear();
			ret.PostNumberKey.Add(new Key(85));
			ret.PostNumberKey.Add(new Key(112));
			return ret;
		}

		/// <summary>
		/// These four wrappers differ only in the byte passed to VideoButtonDialHelper as the final
		/// key, and they ignore the getter.
		/// </summary>
		internal IChannelModule VideoButtonDial0X16(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null)
		{
			return VideoButtonDialHelper(channelIdentity, 0x16);
		}

		internal IChannelModule VideoButtonDial0X17(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null)
		{
			return VideoButtonDialHelper(channelIdentity, 0x17);
		}

		internal IChannelModule VideoButtonDial0X19(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null)
		{
			return VideoButtonDialHelper(channelIdentity, 0x19);
		}

		internal IChannelModule VideoButtonDial0X0D(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null)
		{
			return VideoButtonDialHelper(channelIdentity, 0x0D);
		}

		internal IChannelModule Cu500VideoButtonDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper = null)
		{
			// The as-cast is null-checked, so if the helper produced another module type, it would
			// be returned without the extra pair.
			var ret = VideoButtonDial0X0D(channelIdentity) as VideoDialHandsetEmulation;
			if (ret != null)
			{
				ret.Replace.Add(@"*V", "#1");
			}
			return ret;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
		internal ChannelModule ApiVideoDial(Identity channelIdentity, Func<IApiWrapper> getApiWrapper)
		{
			// A null getter is traced and then throws ArgumentNullException. A getter that returns
			// null is only traced, and the module is still built with the null wrapper.
			if (getApiWrapper == null)
			{
				Tracer.Write(TraceCategory.Error, TraceEventType.Error, "ApiVideoDial getApiWrapper==null");
			}
			else
			{
				IApiWrapper apiWrapper = getApiWrapper();
				Tracer.WriteIf(apiWrapper == null, TraceCategory.Error, TraceEventType.Error, "ApiVideoDial apiWrapper==null");
				return new VideoDialApi(channelIdentity, apiWrapper);
			}
			throw new ArgumentNullException(nameof(getApiWrapper));
		}

		#endregion

		#region Privates

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
		private static IChannelModule VideoButtonDialHelper(Identity channelIdentity, byte videoButton)
		{
			var ret = new VideoDialHandsetEmulation(channelIdentity);
			// Key 0x2B is mapped to a two-key list whose second key carries a 500 ms time span.
			ret.Override.Add(0x2B, new List<Key>
			{
				new Key(0x30, true),
				new Key(0xFF, TimeSpan.FromMilliseconds(500))
			});
			ret.PreNumberKey.Clear();
			ret.PreNumberKey.Add(new Key(81));
			ret.PreNumberKey.Add(new Key(81));
			ret.PostNumberKey.Clear();
			// This videoButton byte is the only setting that differs between the button-based
			// products.
			ret.PostNumberKey.Add(new Key(videoButton));
			return ret;
		}

		#endregion
	}
}
