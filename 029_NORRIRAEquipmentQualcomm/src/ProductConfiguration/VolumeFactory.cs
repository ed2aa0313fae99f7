/*
 * Builds the volume-control channel module for a product, chosen by the product's identity. A
 * single shared instance holds a table that maps each product identity to a creator method.
 * GetAddition looks up the product and uses the caller's own creator only when the product is not
 * in that table. Key-based products get a VolumeAddition with fixed up, down and post keys and a
 * maximum level. Some products get the AT variant, and the rest get an ADB variant bound to the
 * caller's ADB wrapper and device serial number, with a new module built on every call.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
	using Qualcomm = NORRIRA.IdentityRepository.Qualcomm;

	public class VolumeFactory
	{
		/// <summary>
		/// Signature shared by every creator; the key-based and AT creators ignore all three
		/// arguments, and only the ADB creators use the wrapper and serial number.
		/// </summary>
		internal delegate IChannelModule Creator(Identity channelIdentity, IAdbWrapper adbWrapper,
			string androidSerialNumber);

		/// <summary>
		/// Built once when the class is first used; since the constructor is protected, other code
		/// reaches the table through Instance or a subclass.
		/// </summary>
		private static readonly VolumeFactory TheInstance = new VolumeFactory();

		/// <summary>
		/// Several products share one creator, for example M320 and M330 both map to M3X0Volume;
		/// lookups depend on Identity's equality and hashing.
		/// </summary>
		private readonly Dictionary<Identity, Creator> creatorDictionary;

		public static VolumeFactory Instance
		{
			get
			{
				return TheInstance;
			}
		}

		protected VolumeFactory()
		{
			creatorDictionary = new Dictionary<Identity, Creator>();
			// Dictionary.Add throws on a duplicate key, so listing an identity twice here makes
			// construction of the shared instance fail.
			creatorDictionary.Add(Qualcomm.CU500, new Creator(Cu500Volume));
			creatorDictionary.Add(Qualcomm.KX5, new Creator(Kx5Volume));
			creatorDictionary.Add(Qualcomm.M320, new Creator(M3X0Volume));
			creatorDictionary.Add(Qualcomm.M330, new Creator(M3X0Volume));
			creatorDictionary.Add(Qualcomm.enVTouch, new Creator(EnVVolume));
			creatorDictionary.Add(Qualcomm.X10, new Creator(AtVolume));
            creatorDictionary.Add(Qualcomm.arc, new Creator(AdbDeviceVolumeMax6));
            creatorDictionary.Add(Qualcomm.play, new Creator(AtVolume));
			creatorDictionary.Add(Qualcomm.Msm8960, new Creator(AtVolume));
            creatorDictionary.Add(Qualcomm.arcS, new Creator(AdbDeviceVolumeMax6));
            creatorDictionary.Add(Qualcomm.GtI9210, new Creator(AdbDeviceVolumeMax6));
            creatorDictionary.Add(Qualcomm.GtI9305, new Creator(AdbDeviceVolumeMax6));
            creatorDictionary.Add(Qualcomm.GtI9305Odm, new Creator(AdbDeviceVolumeMax6));
            creatorDictionary.Add(Qualcomm.F180S, new Creator(AdbDeviceVolumeMax9));
            creatorDictionary.Add(Qualcomm.F180K, new Creator(AdbDeviceVolumeMax9));
            creatorDictionary.Add(Qualcomm.F180L, new Creator(AdbDeviceVolumeMax9));
            creatorDictionary.Add(Qualcomm.Msm8960Ims, new Creator(AtVolume));
		}

		internal IChannelModule GetAddition(Identity productIdentity, Identity channelIdentity,
			Creator creator, IAdbWrapper adbWrapper, string androidSerialNumber)
		{
			Creator newCreator;

			// A table entry overrides the creator passed in, so the caller's creator is only a
			// fallback for products missing from the table.
			if (creatorDictionary.TryGetValue(productIdentity, out newCreator))
			{
				creator = newCreator;
			}

			// Returns null when the product is unknown and no fallback was passed; for X10 a new
			// VolumeAdditionAT is returned whatever creator the caller supplied.
			return creator != null ? creator(channelIdentity, adbWrapper, androidSerialNumber) : null;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
			Justification = "ChannelModules are disposed in AirInterfaceChannel")]
		internal IChannelModule Cu500Volume(Identity channelIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
		{
			// CU500 uses its own up and down key codes with a top level of 7.
			VolumeAddition volume = new VolumeAddition { MaxVolume = 7 };
			volume.UpKey = new Key(0x13);
			volume.DownKey = new Key(0x14);
			// The post key is appended to the module's existing PostVolumeKey collection rather
			// than replacing it.
			volume.PostVolumeKey.Add(new Key(0x51));

			return volume;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
			Justification = "ChannelModules are disposed in AirInterfaceChannel")]
		internal IChannelModule Kx5Volume(Identity channelIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
		{
			// Same key codes as M3X0Volume, but the top level is 7 instead of 8.
			VolumeAddition volume = new VolumeAddition { MaxVolume = 7 };
			volume.UpKey = new Key(0x54);
			volume.DownKey = new Key(0x55);
			volume.PostVolumeKey.Add(new Key(0x52));

			return volume;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
			Justification = "ChannelModules are disposed in AirInterfaceChannel")]
		internal IChannelModule M3X0Volume(Identity channelIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
		{
			VolumeAddition volume = new VolumeAddition { MaxVolume = 8 };
			volume.UpKey = new Key(0x54);
			volume.DownKey = new Key(0x55);
			volume.PostVolumeKey.Add(new Key(0x52));

			return volume;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
			Justification = "ChannelModules are disposed in AirInterfaceChannel")]
		internal IChannelModule EnVVolume(Identity channelIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
		{
			// enV Touch has its own key codes and a top level of 8.
			VolumeAddition volume = new VolumeAddition { MaxVolume = 8 };
			volume.UpKey = new Key(0x97);
			volume.DownKey = new Key(0x98);
			volume.PostVolumeKey.Add(new Key(0x0A));

			return volume;
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
			Justification = "Disposed in AirInterfaceChannel")]
		internal IChannelModule AtVolume(Identity channelIdentity, IAdbWrapper adbWrapper, string androidSerialNumber)
		{
			// No settings are applied, and none of the arguments is used.
			return new VolumeAdditionAT();
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
			Justification = "Disposed in AirInterfaceChannel")]
		internal IChannelModule AdbDeviceVolumeMax6(Identity channelIdentity, IAdbWrapper adbWrapper,
			string androidSerialNumber)
		{
			VolumeAdditionADB volume = new VolumeAdditionADB(adbWrapper) { MaxVolume = 6 };
			// Binds the module to the given device serial so it works through the supplied
			// wrapper; a null serial is passed through unchanged.
			volume.AndroidSerialNumber = androidSerialNumber;
			return volume; 
		}

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule AdbDeviceVolumeMax9(Identity channelIdentity, IAdbWrapper adbWrapper,
            string androidSerialNumber)
        {
            // Identical to AdbDeviceVolumeMax6 apart from MaxVolume being 9, and used for the F180
            // products.
            VolumeAdditionADB volume = new VolumeAdditionADB(adbWrapper) { MaxVolume = 9 };
            volume.AndroidSerialNumber = androidSerialNumber;
            return volume;
        }
	}
}
