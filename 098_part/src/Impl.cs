/*
 * Maps device identities to the arrays of mobile system technologies each device supports, with a
 * logged fallback for identities that have no entry. Configure builds the whole map once, when
 * Impl's type is initialized, and stores it in a private static field that Get and Exists only
 * read, both through TryGetValue. Twelve named arrays are created once and the same array object
 * is stored under many keys, while other keys get an array built just for them. Get returns the
 * stored array itself, or on a miss traces an error and returns a fresh nine-member default;
 * Exists reports whether Get would hit, without the trace.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Trace;

/// <summary>
/// Implementation helper class.
/// </summary>
/// <remarks>This class is here to divert code away from the mixed assembly.</remarks>
internal class Impl
{

  /// <summary>
  /// The constructor is private and empty, so no Impl object can be made from outside; every member
  /// that does work is static and is called through the type name, as Impl.Get or Impl.Exists.
  /// </summary>
  private Impl()
  {
  }

  /// <summary>
  /// Configure creates one dictionary, adds every identity with its array, and returns it. The
  /// static field initializer is its only caller. Dictionary.Add throws ArgumentException when an
  /// equal key is already present. Because that would happen inside a static initializer, the first
  /// use of Impl would then fail with a TypeInitializationException, and Get and Exists would be
  /// unusable for the life of the process. So each identity added here must be unequal to every
  /// other one, whichever vendor block it is written under. The order of the Add calls has no
  /// effect on lookups.
  /// </summary>
  private static Dictionary< Identity, MobileSystemEnum[] > Configure()
  {
      // No comparer is passed, so keys are matched through EqualityComparer<Identity>.Default,
      // which relies on Identity's own Equals and GetHashCode; Add, Get and Exists all use that
      // one rule to decide whether two identities are the same key.
      Dictionary< Identity, MobileSystemEnum[] > mobileSystem = new Dictionary< Identity, MobileSystemEnum[] >();

      // FMT holds six members: Ip, Data, Wcdma, Gsm, Gan and Wlan. Like every named array below,
      // it is created once and that single object is stored under each key that uses it. Get hands
      // out the stored reference, so writing into the array obtained for Qualcomm.E220 would also
      // change what Get returns for Qualcomm.W25 and every other FMT key. Arrays returned by Get
      // have to be treated as read-only.
      MobileSystemEnum[] FMT = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Gan, MobileSystemEnum.Wlan };

      // FGH has five members: FMT without Wlan. The EMP handsets, Pelrebex, Nokia and the non-iDEN
      // Pritatro entries use it.
      MobileSystemEnum[] FGH =
        new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Gan };

      // EMP2 is FMT plus Cdma, seven members. Qualcomm.Imagio, TouchPro2Evdoumts, UMW190 and
      // MC8335 are stored against this one array.
      MobileSystemEnum[] EMP2 = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Gan, MobileSystemEnum.Wlan };

      // LG4 has six members: Ip, Data, Cdma, Lte, Gan and Wlan, with neither Wcdma nor Gsm. Every
      // key that uses it is in the LG block, from VL600 to Coolpad5860E.
      MobileSystemEnum[] LG4 = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan, MobileSystemEnum.Wlan };

      // LTE_7 is FMT plus Lte, seven members. Sec below is LTE_7 plus Cdma, and LTE_2 is Sec plus
      // TdScdma, so the three form a chain of supersets with 7, 8 and 9 members.
      MobileSystemEnum[] LTE_7 = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Lte, MobileSystemEnum.Gan, MobileSystemEnum.Wlan };
      // LTE_6 is LTE_7 without Gan, six members: Ip, Data, Wcdma, Gsm, Lte and Wlan.
      MobileSystemEnum[] LTE_6 = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Lte, MobileSystemEnum.Wlan };
      // LTE_5 has five members, Ip, Data, Lte, Gan and Wlan, and none of Wcdma, Gsm or Cdma.
      // LG.Generic and the LG Xenon, Ethernet, FM300 and GctGeneric keys use it.
      MobileSystemEnum[] LTE_5 = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Gan, MobileSystemEnum.Wlan };
      // LTE_2 has nine members. That is the same set that Qualcomm.Generic holds and that Get
      // builds on a miss, but each of the three lists them in a different order. Here Lte comes
      // before Cdma and TdScdma is last, while Qualcomm.Generic puts Cdma before Lte and ends with
      // Wlan. A caller comparing arrays element by element would find the three unequal even
      // though they hold the same technologies.
      MobileSystemEnum[] LTE_2 = new MobileSystemEnum[]{ MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Lte, MobileSystemEnum.Cdma, MobileSystemEnum.Gan, MobileSystemEnum.Wlan, MobileSystemEnum.TdScdma };


      // Sec has eight members: LTE_2 without TdScdma.
      MobileSystemEnum[] Sec = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Lte, MobileSystemEnum.Cdma, MobileSystemEnum.Gan, MobileSystemEnum.Wlan };

      // TdScdmaGsm pairs TdScdma with Gsm and has no Wcdma, Lte or Gan. Only the Datang keys are
      // stored against it.
      MobileSystemEnum[] TdScdmaGsm = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.TdScdma, MobileSystemEnum.Gsm, MobileSystemEnum.Wlan };

      // WcdmaGsm holds four members, the fewest of the named arrays. It is the only named array
      // with neither Gan nor Wlan. Qualcomm.Ahs3W and Ahs3Us use it.
      MobileSystemEnum[] WcdmaGsm = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm };

      // SpecialGStg is FMT with Cdma in place of Wcdma, six members. Qualcomm.ADU635WAUMTS maps to
      // FMT and ADU635WAEVDO to SpecialGStg, so Get's results for those two differ in exactly one
      // element: Wcdma in the first, Cdma in the second.
      MobileSystemEnum[] SpecialGStg = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Cdma, MobileSystemEnum.Gsm, MobileSystemEnum.Gan, MobileSystemEnum.Wlan };


      // HiSilicon
      mobileSystem.Add(HiSilicon.Generic, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte});
      // HiSilicon arrays carry Ip but not Data, unlike most handset entries. Each key gets its own
      // new array even where the contents match another key's. Generic and E398s hold just Ip and
      // Lte.
      mobileSystem.Add(HiSilicon.E398s, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte});
      // GenericBalong710 adds TdScdma to Ip and Lte, three members.
      mobileSystem.Add(HiSilicon.GenericBalong710, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma});
      // E3276 and the five HiSilicon keys after it also add Wcdma and Gsm, five members each, with
      // identical contents.
      mobileSystem.Add(HiSilicon.E3276, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma});
      mobileSystem.Add(HiSilicon.E5375, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma});
      mobileSystem.Add(HiSilicon.E5776, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma});
      mobileSystem.Add(HiSilicon.AscendD25000, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma});
      mobileSystem.Add(HiSilicon.P7L06, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma});
      mobileSystem.Add(HiSilicon.M7, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma});

      // Altair
      mobileSystem.Add(Altair.Generic, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte});
      // Altair arrays have Ip without Data, and four radio technologies including both Wcdma and
      // Cdma. DcE3100 gets the same five members as Altair.Generic.
      mobileSystem.Add(Altair.DcE3100, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte});

      //Caltavel
      mobileSystem.Add(Caltavel.Generic, new MobileSystemEnum[] { MobileSystemEnum.Lte, MobileSystemEnum.Cdma });
      // Caltavel arrays hold only Lte and Cdma, with no Ip or Data.
      mobileSystem.Add(Caltavel.iScan, new MobileSystemEnum[] { MobileSystemEnum.Lte, MobileSystemEnum.Cdma });

      // Rendalor
      mobileSystem.Add(Rendalor.Generic, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });
      // Each Rendalor key maps to a one-element array holding Wcdma.
      mobileSystem.Add(Rendalor.ML8720C, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });
      mobileSystem.Add(Rendalor.ML874x, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });
      mobileSystem.Add(Rendalor.ML8780A, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });

      // Datang
      mobileSystem.Add(Datang.Generic, TdScdmaGsm);
      // All four Datang keys, Generic included, share the one TdScdmaGsm array object.
      mobileSystem.Add(Datang.LC8130, TdScdmaGsm);
      mobileSystem.Add(Datang.LC8142, TdScdmaGsm);
      mobileSystem.Add(Datang.LC8143, TdScdmaGsm);

      // DataOnly
      mobileSystem.Add(DataOnly.Generic, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data });

      // DRT
      mobileSystem.Add(DRT.Generic, new MobileSystemEnum[] { MobileSystemEnum.Wimax, MobileSystemEnum.Lte });
      // Wimax appears in the DRT block and nowhere else in the map. The WIMAX and LTE variants
      // both get Wimax and Lte, the same pair as DRT.Generic.
      mobileSystem.Add(DRT.DRT4301WIMAX, new MobileSystemEnum[] { MobileSystemEnum.Wimax, MobileSystemEnum.Lte });
      mobileSystem.Add(DRT.DRT4301LTE, new MobileSystemEnum[] { MobileSystemEnum.Wimax, MobileSystemEnum.Lte });
      // DRT4311B is the one DRT key without Wimax; it pairs Wcdma with Lte.
      mobileSystem.Add(DRT.DRT4311B, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Lte });

      // EmPower
      mobileSystem.Add(EMP.Generic, LTE_7);
      // The EmPower block uses two shared arrays. Generic, the prototype and Berta keys and M720
      // get LTE_7, with Lte and Wlan. The handsets from C702 through SH105NORRIRA get FGH, which
      // has neither of those.
      mobileSystem.Add(EMP.SonyEricssonPrototype, LTE_7);
      mobileSystem.Add(EMP.EricssonPrototype, LTE_7);
      mobileSystem.Add(EMP.StEricssonSecondEdition, LTE_7);
      // From here to SH105NORRIRA every key is stored against the one FGH array, so Get returns
      // the same five-element object for each of them.
      mobileSystem.Add(EMP.C702, FGH);
      mobileSystem.Add(EMP.K600i, FGH);
      mobileSystem.Add(EMP.K790a, FGH);
      mobileSystem.Add(EMP.K790i, FGH);
      mobileSystem.Add(EMP.K800i, FGH);
      mobileSystem.Add(EMP.TM506, FGH);
      mobileSystem.Add(EMP.W600, FGH);
      mobileSystem.Add(EMP.W760i, FGH);
      mobileSystem.Add(EMP.Z750i, FGH);
      mobileSystem.Add(EMP.C905a, FGH);
      mobileSystem.Add(EMP.F3607, FGH);
      mobileSystem.Add(EMP.W995, FGH);
      mobileSystem.Add(EMP.W995Edge, FGH);
      mobileSystem.Add(EMP.T610, FGH);
      mobileSystem.Add(EMP.Z1010, FGH);
      mobileSystem.Add(EMP.V800, FGH);
      mobileSystem.Add(EMP.SH825, FGH);
      mobileSystem.Add(EMP.SH943, FGH);
      mobileSystem.Add(EMP.SH940, FGH);
      mobileSystem.Add(EMP.SghT959V, FGH);
      mobileSystem.Add(EMP.SghI997, FGH);
      mobileSystem.Add(EMP.SH105, FGH);
      mobileSystem.Add(EMP.SH105NORRIRA, FGH);
      // Both Berta keys get the same LTE_7 array, so the result of Get alone does not tell them
      // apart.
      mobileSystem.Add(EMP.BertaAlpha20Wcdma, LTE_7);
      mobileSystem.Add(EMP.BertaAlpha20Lte, LTE_7);
      mobileSystem.Add(EMP.M720, LTE_7);

      // Dorleren
      mobileSystem.Add(Dorleren.Generic, new MobileSystemEnum[] { MobileSystemEnum.Gps });
      // Dorleren keys hold Gps alone. The other Gps entries are NMEA.Generic,
      // ServiceProvider.Pinpoint and ServiceProvider.MtuPosition. MtuPosition is the only one that
      // pairs Gps with another member, Gan.
      mobileSystem.Add(Dorleren.Usb18, new MobileSystemEnum[] { MobileSystemEnum.Gps });

      // Pelrebex
      mobileSystem.Add(Pelrebex.Generic, FGH);
      // Both Pelrebex keys use FGH.
      mobileSystem.Add(Pelrebex.iPhone, FGH);

      // LG
      mobileSystem.Add(LG.Generic, LTE_5);
      // The LG block uses three named arrays, LTE_5, LG4 and LTE_7, plus its own arrays for UM1000
      // and Clu1100UU. AD600 and G7 are the LG keys that get Wcdma and Gsm, through LTE_7.
      mobileSystem.Add(LG.VL600, LG4);
      mobileSystem.Add(LG.AD600, LTE_7);
      mobileSystem.Add(LG.G7, LTE_7);
      mobileSystem.Add(LG.G13, LG4);
      mobileSystem.Add(LG.Xenon, LTE_5);
      mobileSystem.Add(LG.XenonEthernet, LTE_5);
      mobileSystem.Add(LG.GenericEthernet, LTE_5);
      // MS910 is also keyed under Qualcomm, where it maps to SpecialGStg. LG.MS910 gives Lte but
      // no Gsm, and Qualcomm.MS910 gives Gsm but no Lte. Both Add calls succeed only while the two
      // identities compare unequal.
      mobileSystem.Add(LG.MS910, LG4);
      mobileSystem.Add(LG.FM300, LTE_5);
      mobileSystem.Add(LG.LD611, LG4);
      mobileSystem.Add(LG.M920, LG4);
      mobileSystem.Add(LG.M921, LG4);
      mobileSystem.Add(LG.M92x, LG4);
      // Coolpad5860E is also keyed under VIA. Get(LG.Coolpad5860E) returns LG4, six members.
      // Get(VIA.Coolpad5860E) returns Ip, Cdma and Lte only, lacking Data, Gan and Wlan.
      mobileSystem.Add(LG.Coolpad5860E, LG4);
      // UM1000 holds three members, Ip, Data and Lte, the fewest of any LG key.
      mobileSystem.Add(LG.UM1000, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte });
      mobileSystem.Add(LG.GctGeneric, LTE_5);
      // Clu1100UU has six members. It is the only LG entry with both Wcdma and Cdma, and it has no
      // Gan or Wlan.
      mobileSystem.Add(LG.Clu1100UU, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte });

      // Pritatro
      mobileSystem.Add(Pritatro.Generic, new MobileSystemEnum[] { MobileSystemEnum.Iden });
      // Iden appears only in Pritatro.Generic and these three keys, each a one-element array.
      mobileSystem.Add(Pritatro.I335, new MobileSystemEnum[] { MobileSystemEnum.Iden });
      mobileSystem.Add(Pritatro.I580, new MobileSystemEnum[] { MobileSystemEnum.Iden });
      mobileSystem.Add(Pritatro.I365, new MobileSystemEnum[] { MobileSystemEnum.Iden });
      // The Razr and E1000/E1070 keys switch to FGH, so none of them reports Iden.
      mobileSystem.Add(Pritatro.Razr2_V9, FGH);
      mobileSystem.Add(Pritatro.Razr2_V9x, FGH);
      mobileSystem.Add(Pritatro.Razr_V3xx, FGH);
      mobileSystem.Add(Pritatro.E1000, FGH);
      mobileSystem.Add(Pritatro.E1070, FGH);

      // Service providers
      mobileSystem.Add(ServiceProvider.MtuPosition, new MobileSystemEnum[] { MobileSystemEnum.Gps, MobileSystemEnum.Gan });

      // Network Card
      mobileSystem.Add(NetworkCard.Generic, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data });
      // Ethernet and Bluetooth get Ip and Data only, the same pair as NetworkCard.Generic and
      // DataOnly.Generic, each in its own array.
      mobileSystem.Add(NetworkCard.Ethernet, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data });
      // Wlan is listed first here. This is the only entry whose first element is Wlan. Callers
      // cannot assume element 0 is Ip: it is Wlan here, Lte for Garterio and Iden for the first
      // Pritatro keys.
      mobileSystem.Add(NetworkCard.WLAN, new MobileSystemEnum[] { MobileSystemEnum.Wlan, MobileSystemEnum.Ip, MobileSystemEnum.Data });
      mobileSystem.Add(NetworkCard.Bluetooth, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data });

      // NMEA
      mobileSystem.Add(NMEA.Generic, new MobileSystemEnum[] { MobileSystemEnum.Gps });

      // Nokia
      mobileSystem.Add(Nokia.Generic, FGH);
      // Every Nokia key, Generic included, shares the FGH array.
      mobileSystem.Add(Nokia.NokiaN95, FGH);
      mobileSystem.Add(Nokia.Nokia6120, FGH);
      mobileSystem.Add(Nokia.Nokia6121, FGH);
      mobileSystem.Add(Nokia.NokiaN96, FGH);
      mobileSystem.Add(Nokia.Nokia6720, FGH);
      mobileSystem.Add(Nokia.NokiaC5, FGH);
      mobileSystem.Add(Nokia.Nokia6086, FGH);
      mobileSystem.Add(Nokia.Nokia7376, FGH);
      mobileSystem.Add(Nokia.NokiaN75, FGH);
      mobileSystem.Add(Nokia.Nokia6680, FGH);
      mobileSystem.Add(Nokia.Nokia6651, FGH);
      mobileSystem.Add(Nokia.Nokia6230, FGH);
      mobileSystem.Add(Nokia.Nokia6280, FGH);
      mobileSystem.Add(Nokia.Nokia6630, FGH);
      mobileSystem.Add(Nokia.Nokia6125, FGH);
      mobileSystem.Add(Nokia.NokiaC7, FGH);

      // OnDevice
      mobileSystem.Add(OnDevice.TcpSimulator, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma, MobileSystemEnum.Data });

      // PCTEL
      mobileSystem.Add(PCTEL.Generic, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });
      // PCTEL entries list radio technologies only, with neither Ip nor Data. The Caltavel, Rendalor,
      // DRT, Rohde & Schwarz and Garterio entries do the same. Each entry has its own array.
      // Generic and the Shared, FlexShared and IBFlex entries all carry the same five
      // technologies, so the set alone does not tell those scanners apart.
      mobileSystem.Add(PCTEL.EXWcdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Lte });
      // EXWcdmaGsm carries Lte alongside Wcdma and Gsm, the same three members as MXLteWcdmaGsm,
      // though in a different order.
      mobileSystem.Add(PCTEL.EXWcdma, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });
      mobileSystem.Add(PCTEL.EXCdma, new MobileSystemEnum[] { MobileSystemEnum.Cdma, MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.EXLte, new MobileSystemEnum[] { MobileSystemEnum.Lte });
      // EXTdScdma, like CXTdScdma, holds TdScdma alone.
      mobileSystem.Add(PCTEL.EXTdScdma, new MobileSystemEnum[] { MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.EXTdScdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.EXLteEvdo, new MobileSystemEnum[] { MobileSystemEnum.Lte, MobileSystemEnum.Cdma });
      // EXTdLte returns the same single member as EXLte, Lte, and contains no TdScdma.
      mobileSystem.Add(PCTEL.EXTdLte, new MobileSystemEnum[] { MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.LXWcdma, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });
      mobileSystem.Add(PCTEL.LXGsm, new MobileSystemEnum[] { MobileSystemEnum.Gsm });
      mobileSystem.Add(PCTEL.LXCdma, new MobileSystemEnum[] { MobileSystemEnum.Cdma });
      // LXEvdo and LXCdma both map to Cdma alone, so their results are identical.
      mobileSystem.Add(PCTEL.LXEvdo, new MobileSystemEnum[] { MobileSystemEnum.Cdma });
      mobileSystem.Add(PCTEL.PctGsm, new MobileSystemEnum[] { MobileSystemEnum.Gsm });
      mobileSystem.Add(PCTEL.PctWcdma, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });
      mobileSystem.Add(PCTEL.MXLteWcdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.MXLteEvdo, new MobileSystemEnum[] { MobileSystemEnum.Cdma, MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.MXLte, new MobileSystemEnum[] { MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.MXWcdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(PCTEL.MXLteWcdma, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.MXEvdo, new MobileSystemEnum[] { MobileSystemEnum.Cdma });
      mobileSystem.Add(PCTEL.MXEvdoWcdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma });
      mobileSystem.Add(PCTEL.MXLteEvdoWcdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte });
      // MXLteCdmaWcdmaGsm holds the same four members, in the same order, as MXLteEvdoWcdmaGsm
      // above.
      mobileSystem.Add(PCTEL.MXLteCdmaWcdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.MXLteEvdoWcdma, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Cdma, MobileSystemEnum.Lte });
      mobileSystem.Add(PCTEL.CXWcdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(PCTEL.CXWcdma, new MobileSystemEnum[] { MobileSystemEnum.Wcdma });
      mobileSystem.Add(PCTEL.CXGsm, new MobileSystemEnum[] { MobileSystemEnum.Gsm });
      mobileSystem.Add(PCTEL.CXTdScdma, new MobileSystemEnum[] { MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.CXTdScdmaGsm, new MobileSystemEnum[] { MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.LXShared, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.PctShared, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.EXShared, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.MXShared, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.CXShared, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.EXFlexShared, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });
      mobileSystem.Add(PCTEL.IBFlex, new MobileSystemEnum[] { MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.TdScdma });

      // Qualcomm
      mobileSystem.Add(Qualcomm.MV610VR, SpecialGStg);
      // Keys in this Qualcomm block draw on eight named arrays: FMT, SpecialGStg, LTE_7, LTE_6,
      // LTE_2, Sec, EMP2 and WcdmaGsm. From Qualcomm.Generic onward, each key gets an array of its
      // own.
      mobileSystem.Add(Qualcomm.D10, SpecialGStg);
      mobileSystem.Add(Qualcomm.ADU635WAUMTS, FMT);
      mobileSystem.Add(Qualcomm.ADU635WAEVDO, SpecialGStg);
      mobileSystem.Add(Qualcomm.ADU895, SpecialGStg);
      mobileSystem.Add(Qualcomm.N900, LTE_7);
      mobileSystem.Add(Qualcomm.Lumia521, FMT);
      mobileSystem.Add(Qualcomm.Lumia830, LTE_6);
      // U770, U772 and U810 share Sec, eight members, with Cdma and Lte but without TdScdma.
      mobileSystem.Add(Qualcomm.U770, Sec);
      mobileSystem.Add(Qualcomm.U772, Sec);
      mobileSystem.Add(Qualcomm.U810, Sec);
      mobileSystem.Add(Qualcomm.BU580, SpecialGStg);
      mobileSystem.Add(Qualcomm.iPhone4S, FMT);
      // Get(Qualcomm.iPhone4S) returns FMT, six members. Get(Qualcomm.iPhone5) and
      // Get(Qualcomm.iPhone6) return LTE_2, nine members: the three extra are Lte, Cdma and
      // TdScdma.
      mobileSystem.Add(Qualcomm.iPhone5, LTE_2);
      mobileSystem.Add(Qualcomm.iPhone6, LTE_2);
      mobileSystem.Add(Qualcomm.MV410, SpecialGStg);
      mobileSystem.Add(Qualcomm.MX200, SpecialGStg);
      mobileSystem.Add(Qualcomm.M9310A, Sec);
      mobileSystem.Add(Qualcomm.C325, FMT);
      mobileSystem.Add(Qualcomm.C501, LTE_7);
      mobileSystem.Add(Qualcomm.P530, LTE_2);
      mobileSystem.Add(Qualcomm.CNU680, SpecialGStg);
      mobileSystem.Add(Qualcomm.U680, SpecialGStg);
      mobileSystem.Add(Qualcomm.CDU680, SpecialGStg);
      mobileSystem.Add(Qualcomm.W25, FMT);
      mobileSystem.Add(Qualcomm.W35, FMT);
      mobileSystem.Add(Qualcomm.Ahs3W, WcdmaGsm);
      // Ahs3W and Ahs3Us are the only keys using WcdmaGsm, so they report neither Gan nor Wlan.
      mobileSystem.Add(Qualcomm.Ahs3Us, WcdmaGsm);
      mobileSystem.Add(Qualcomm.un2420, FMT);
      mobileSystem.Add(Qualcomm.Me906E, LTE_2);
      mobileSystem.Add(Qualcomm.TouchPro, SpecialGStg);
      mobileSystem.Add(Qualcomm.TouchPro2Umts, FMT);
      mobileSystem.Add(Qualcomm.Imagio, EMP2);
      mobileSystem.Add(Qualcomm.TouchPro2Evdo, SpecialGStg);
      mobileSystem.Add(Qualcomm.TouchPro2Evdoumts, EMP2);
      mobileSystem.Add(Qualcomm.Thunderbolt, Sec);
      mobileSystem.Add(Qualcomm.PH39100, LTE_7);
      mobileSystem.Add(Qualcomm.PJ75100, LTE_2);
      mobileSystem.Add(Qualcomm.Wildfire, SpecialGStg);
      mobileSystem.Add(Qualcomm.OneV, SpecialGStg);
      mobileSystem.Add(Qualcomm.Rezound, Sec);
      mobileSystem.Add(Qualcomm.One, LTE_2);
      mobileSystem.Add(Qualcomm.PJ8310000, LTE_2);
      mobileSystem.Add(Qualcomm.DroidDna, Sec);
      mobileSystem.Add(Qualcomm.M8, LTE_2);
      mobileSystem.Add(Qualcomm.EC367, SpecialGStg);
      mobileSystem.Add(Qualcomm.E220, FMT);
      mobileSystem.Add(Qualcomm.E620, FMT);
      mobileSystem.Add(Qualcomm.E180, FMT);
      mobileSystem.Add(Qualcomm.E270, FMT);
      mobileSystem.Add(Qualcomm.E630, FMT);
      mobileSystem.Add(Qualcomm.E870, FMT);
      mobileSystem.Add(Qualcomm.U526, FMT);
      mobileSystem.Add(Qualcomm.U181, FMT);
      mobileSystem.Add(Qualcomm.E270Plus, FMT);
      mobileSystem.Add(Qualcomm.E1820, FMT);
      mobileSystem.Add(Qualcomm.E182E, FMT);
      mobileSystem.Add(Qualcomm.E1831, FMT);
      mobileSystem.Add(Qualcomm.K4505, FMT);
      mobileSystem.Add(Qualcomm.K3715, FMT);
      mobileSystem.Add(Qualcomm.E398, LTE_7);
      mobileSystem.Add(Qualcomm.E372, FMT);
      mobileSystem.Add(Qualcomm.E367, FMT);
      mobileSystem.Add(Qualcomm.E392, LTE_7);
      mobileSystem.Add(Qualcomm.E353, FMT);
      mobileSystem.Add(Qualcomm.ETS2055, SpecialGStg);
      mobileSystem.Add(Qualcomm.C8600, SpecialGStg);
      mobileSystem.Add(Qualcomm.M860, SpecialGStg);
      mobileSystem.Add(Qualcomm.K5005, LTE_7);
      mobileSystem.Add(Qualcomm.U6100, FMT);
      mobileSystem.Add(Qualcomm.M931, LTE_2);
      mobileSystem.Add(Qualcomm.E397, Sec);
      mobileSystem.Add(Qualcomm.U3220, FMT);
      mobileSystem.Add(Qualcomm.E173, FMT);
      mobileSystem.Add(Qualcomm.Y301A1, FMT);
      // Y301A1 maps to FMT and Y301A2 to LTE_2, so the second reports Lte, Cdma and TdScdma in
      // addition.
      mobileSystem.Add(Qualcomm.Y301A2, LTE_2);
      mobileSystem.Add(Qualcomm.EC306, SpecialGStg);
      mobileSystem.Add(Qualcomm.ME909, LTE_7);
      mobileSystem.Add(Qualcomm.KPC680, SpecialGStg);
      mobileSystem.Add(Qualcomm.KPC650, SpecialGStg);
      mobileSystem.Add(Qualcomm.KX5, SpecialGStg);
      mobileSystem.Add(Qualcomm.SE44, SpecialGStg);
      mobileSystem.Add(Qualcomm.S2410, SpecialGStg);
      mobileSystem.Add(Qualcomm.S1350, SpecialGStg);
      mobileSystem.Add(Qualcomm.C6522, LTE_2);
      mobileSystem.Add(Qualcomm.E6710, LTE_2);
      mobileSystem.Add(Qualcomm.CU320, FMT);
      mobileSystem.Add(Qualcomm.CU500, FMT);
      mobileSystem.Add(Qualcomm.CU575, FMT);
      mobileSystem.Add(Qualcomm.TU550, FMT);
      mobileSystem.Add(Qualcomm.TU500, FMT);
      mobileSystem.Add(Qualcomm.RD6230, SpecialGStg);
      mobileSystem.Add(Qualcomm.enVTouch, SpecialGStg);
      mobileSystem.Add(Qualcomm.U960, FMT);
      mobileSystem.Add(Qualcomm.KX206, SpecialGStg);
      mobileSystem.Add(Qualcomm.LHD200E, SpecialGStg);
      mobileSystem.Add(Qualcomm.KX218, SpecialGStg);
      mobileSystem.Add(Qualcomm.MT310, SpecialGStg);
      mobileSystem.Add(Qualcomm.KV600, SpecialGStg);
      mobileSystem.Add(Qualcomm.KV755, SpecialGStg);
      mobileSystem.Add(Qualcomm.MN270, SpecialGStg);
      mobileSystem.Add(Qualcomm.LS840, Sec);
      mobileSystem.Add(Qualcomm.MS695, SpecialGStg);
      mobileSystem.Add(Qualcomm.MS840, Sec);
      mobileSystem.Add(Qualcomm.MS910, SpecialGStg);
      mobileSystem.Add(Qualcomm.P509, FMT);
      mobileSystem.Add(Qualcomm.P505, FMT);
      mobileSystem.Add(Qualcomm.P936, LTE_7);
      mobileSystem.Add(Qualcomm.MS770, LTE_2);
      mobileSystem.Add(Qualcomm.MS870, LTE_2);
      mobileSystem.Add(Qualcomm.F160LV, LTE_2);
      mobileSystem.Add(Qualcomm.MS790, LTE_2);
      mobileSystem.Add(Qualcomm.F180S, LTE_2);
      mobileSystem.Add(Qualcomm.F180K, LTE_2);
      mobileSystem.Add(Qualcomm.F180L, LTE_2);
      mobileSystem.Add(Qualcomm.MS659, LTE_2);
      mobileSystem.Add(Qualcomm.VS870, LTE_2);
      mobileSystem.Add(Qualcomm.VS870Odm, LTE_2);
      mobileSystem.Add(Qualcomm.MS500, LTE_2);
      mobileSystem.Add(Qualcomm.D801, LTE_2);
      mobileSystem.Add(Qualcomm.D801QmiCm, LTE_2);
      mobileSystem.Add(Qualcomm.D801Odm, LTE_2);
      mobileSystem.Add(Qualcomm.E975, LTE_2);
      mobileSystem.Add(Qualcomm.F320S, LTE_2);
      mobileSystem.Add(Qualcomm.VS980, LTE_2);
      mobileSystem.Add(Qualcomm.VS980Odm, LTE_2);
      mobileSystem.Add(Qualcomm.D959, LTE_2);
      mobileSystem.Add(Qualcomm.D959Odm, LTE_2);
      mobileSystem.Add(Qualcomm.D803, LTE_2);
      mobileSystem.Add(Qualcomm.D803Odm, LTE_2);
      mobileSystem.Add(Qualcomm.D727, LTE_6);
      mobileSystem.Add(Qualcomm.D727Odm, LTE_6);
      mobileSystem.Add(Qualcomm.D858, LTE_2);
      mobileSystem.Add(Qualcomm.M811, LTE_2);
      mobileSystem.Add(Qualcomm.E815, SpecialGStg);
      mobileSystem.Add(Qualcomm.V3c, SpecialGStg);
      mobileSystem.Add(Qualcomm.V3m, SpecialGStg);
      mobileSystem.Add(Qualcomm.V3mS, SpecialGStg);
      mobileSystem.Add(Qualcomm.V3s, SpecialGStg);
      mobileSystem.Add(Qualcomm.V9mCdma, SpecialGStg);
      mobileSystem.Add(Qualcomm.V9mSCdma, SpecialGStg);
      mobileSystem.Add(Qualcomm.W385, SpecialGStg);
      mobileSystem.Add(Qualcomm.ZN4, SpecialGStg);
      mobileSystem.Add(Qualcomm.W755, SpecialGStg);
      mobileSystem.Add(Qualcomm.VE465, SpecialGStg);
      mobileSystem.Add(Qualcomm.XT557, SpecialGStg);
      mobileSystem.Add(Qualcomm.XT897, LTE_2);
      mobileSystem.Add(Qualcomm.XT603, SpecialGStg);
      mobileSystem.Add(Qualcomm.DroidUltra, LTE_2);
      mobileSystem.Add(Qualcomm.XT1100, LTE_2);
      mobileSystem.Add(Qualcomm.S620, SpecialGStg);
      mobileSystem.Add(Qualcomm.V620, SpecialGStg);
      mobileSystem.Add(Qualcomm.X950D, FMT);
      mobileSystem.Add(Qualcomm.MC950D, FMT);
      mobileSystem.Add(Qualcomm.MC996D, FMT);
      mobileSystem.Add(Qualcomm.U740, FMT);
      mobileSystem.Add(Qualcomm.S720, SpecialGStg);
      mobileSystem.Add(Qualcomm.U730, FMT);
      mobileSystem.Add(Qualcomm.U727, SpecialGStg);
      mobileSystem.Add(Qualcomm.EX720, SpecialGStg);
      mobileSystem.Add(Qualcomm.MC760, SpecialGStg);
      mobileSystem.Add(Qualcomm.MC551, Sec);
      mobileSystem.Add(Qualcomm.Mifi6620L, LTE_2);
      mobileSystem.Add(Qualcomm.GlobeTrotterExpressHsupa, FMT);
      mobileSystem.Add(Qualcomm.GT3Gp, FMT);
      mobileSystem.Add(Qualcomm.GT72Ready, FMT);
      mobileSystem.Add(Qualcomm.iCon72, FMT);
      mobileSystem.Add(Qualcomm.iConHsupa, FMT);
      mobileSystem.Add(Qualcomm.iCon401, FMT);
      mobileSystem.Add(Qualcomm.iCon451, FMT);
      mobileSystem.Add(Qualcomm.iCon452, FMT);
      mobileSystem.Add(Qualcomm.UM175, SpecialGStg);
      mobileSystem.Add(Qualcomm.UMW190, EMP2);
      mobileSystem.Add(Qualcomm.UML290, Sec);
      mobileSystem.Add(Qualcomm.UML295, Sec);
      mobileSystem.Add(Qualcomm.TM6275, FMT);
      mobileSystem.Add(Qualcomm.TM7200, FMT);
      mobileSystem.Add(Qualcomm.TM6280, FMT);
      mobileSystem.Add(Qualcomm.TM6260, FMT);
      mobileSystem.Add(Qualcomm.QTP6800, SpecialGStg);
      mobileSystem.Add(Qualcomm.TM7201A, FMT);
      mobileSystem.Add(Qualcomm.TD8200, FMT);
      mobileSystem.Add(Qualcomm.TD8220, FMT);
      mobileSystem.Add(Qualcomm.TD9200Tdd, LTE_7);
      mobileSystem.Add(Qualcomm.MTP8960NA717, LTE_2);
      mobileSystem.Add(Qualcomm.MTP9615A, LTE_2);
      mobileSystem.Add(Qualcomm.MTP9625, LTE_2);
      mobileSystem.Add(Qualcomm.MTP8974, LTE_2);
      mobileSystem.Add(Qualcomm.LU220, LTE_7);
      mobileSystem.Add(Qualcomm.Onek31, LTE_7);
      mobileSystem.Add(Qualcomm.FnOne, LTE_7);
      mobileSystem.Add(Qualcomm.U520, SpecialGStg);
      mobileSystem.Add(Qualcomm.ZX10, FMT);
      mobileSystem.Add(Qualcomm.ZX20, FMT);
      mobileSystem.Add(Qualcomm.A707, FMT);
      mobileSystem.Add(Qualcomm.A706, FMT);
      mobileSystem.Add(Qualcomm.ZV40, FMT);
      mobileSystem.Add(Qualcomm.Z400, FMT);
      mobileSystem.Add(Qualcomm.Z560, FMT);
      mobileSystem.Add(Qualcomm.A501, FMT);
      mobileSystem.Add(Qualcomm.T639, FMT);
      mobileSystem.Add(Qualcomm.T819, FMT);
      mobileSystem.Add(Qualcomm.A737, FMT);
      mobileSystem.Add(Qualcomm.i617, FMT);
      mobileSystem.Add(Qualcomm.A867, FMT);
      mobileSystem.Add(Qualcomm.M220, SpecialGStg);
      mobileSystem.Add(Qualcomm.M320, SpecialGStg);
      mobileSystem.Add(Qualcomm.M330, SpecialGStg);
      mobileSystem.Add(Qualcomm.M8800, FMT);
      mobileSystem.Add(Qualcomm.Omnia, FMT);
      mobileSystem.Add(Qualcomm.Omnia1, SpecialGStg);
      mobileSystem.Add(Qualcomm.R900, SpecialGStg);
      mobileSystem.Add(Qualcomm.MetroS5350, FMT);
      mobileSystem.Add(Qualcomm.SchR720, SpecialGStg);
      mobileSystem.Add(Qualcomm.SchR380, SpecialGStg);
      mobileSystem.Add(Qualcomm.SchR920, SpecialGStg);
      mobileSystem.Add(Qualcomm.GtI9210, LTE_7);
      mobileSystem.Add(Qualcomm.I727, LTE_7);
      mobileSystem.Add(Qualcomm.SchR940, SpecialGStg);
      mobileSystem.Add(Qualcomm.SchR820, SpecialGStg);
      mobileSystem.Add(Qualcomm.SchR270, SpecialGStg);
      mobileSystem.Add(Qualcomm.SchR530M, LTE_2);
      mobileSystem.Add(Qualcomm.SchR530, LTE_2);
      mobileSystem.Add(Qualcomm.SphL710, LTE_2);
      mobileSystem.Add(Qualcomm.SghI747, LTE_6);
      mobileSystem.Add(Qualcomm.SchI535, LTE_2);
      mobileSystem.Add(Qualcomm.SghT999, FMT);
      // SghT999 gets FMT, six members, while SghT999L and SghT999N get LTE_2, nine.
      mobileSystem.Add(Qualcomm.SghT999L, LTE_2);
      mobileSystem.Add(Qualcomm.SghT999N, LTE_2);
      mobileSystem.Add(Qualcomm.GtI9305, LTE_6);
      mobileSystem.Add(Qualcomm.GtI9305Odm, LTE_6);
      mobileSystem.Add(Qualcomm.GtI9505Odm, LTE_6);
      mobileSystem.Add(Qualcomm.GtI9505, LTE_6);
      mobileSystem.Add(Qualcomm.GtI9506, LTE_6);
      // GtI9507V maps to LTE_2 while GtI9505, GtI9506 and their Odm keys map to LTE_6, so only
      // GtI9507V reports Cdma, Gan and TdScdma in this group.
      mobileSystem.Add(Qualcomm.GtI9507V, LTE_2);
      mobileSystem.Add(Qualcomm.GtI9506Odm, LTE_6);
      mobileSystem.Add(Qualcomm.SchI405, SpecialGStg);
      mobileSystem.Add(Qualcomm.K5006Z, LTE_7);
      mobileSystem.Add(Qualcomm.Sc06d, LTE_2);
      mobileSystem.Add(Qualcomm.SchI605, LTE_2);
      mobileSystem.Add(Qualcomm.i317, LTE_2);
      mobileSystem.Add(Qualcomm.SchI415, LTE_2);
      mobileSystem.Add(Qualcomm.SghT889, LTE_2);
      mobileSystem.Add(Qualcomm.S239, SpecialGStg);
      mobileSystem.Add(Qualcomm.PJ8312000, LTE_2);
      mobileSystem.Add(Qualcomm.SghI437, LTE_2);
      mobileSystem.Add(Qualcomm.GtN7105, LTE_2);
      mobileSystem.Add(Qualcomm.GtI9308D, LTE_2);
      mobileSystem.Add(Qualcomm.SchR970, LTE_2);
      mobileSystem.Add(Qualcomm.SchM919N, LTE_2);
      mobileSystem.Add(Qualcomm.SphL310, LTE_2);
      mobileSystem.Add(Qualcomm.SphL520, LTE_2);
      mobileSystem.Add(Qualcomm.SghI257Commercial, LTE_6);
      mobileSystem.Add(Qualcomm.SghI257, LTE_6);
      mobileSystem.Add(Qualcomm.SghI257V, LTE_6);
      mobileSystem.Add(Qualcomm.SghI337, LTE_2);
      mobileSystem.Add(Qualcomm.SmN900t, LTE_6);
      mobileSystem.Add(Qualcomm.SmN900tOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SghI337M, LTE_2);
      mobileSystem.Add(Qualcomm.SghI337MOdm, LTE_2);
      mobileSystem.Add(Qualcomm.GtN7108D, LTE_2);
      mobileSystem.Add(Qualcomm.ShvE330k, LTE_2);
      mobileSystem.Add(Qualcomm.ShvE330s, LTE_2);
      mobileSystem.Add(Qualcomm.ShvE330kOdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmN900V, LTE_2);
      mobileSystem.Add(Qualcomm.SmN900VOdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmN900A, LTE_6);
      mobileSystem.Add(Qualcomm.SmN900AOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmN9005, LTE_2);
      mobileSystem.Add(Qualcomm.SmN9005Odm, LTE_2);
      mobileSystem.Add(Qualcomm.SmN9008V, LTE_2);
      mobileSystem.Add(Qualcomm.SmG9008VOdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900i, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900iOdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900F, LTE_6);
      mobileSystem.Add(Qualcomm.SmG900A, LTE_6);
      mobileSystem.Add(Qualcomm.SmG900AOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmG900V, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900T, LTE_6);
      mobileSystem.Add(Qualcomm.SmG9006V, LTE_2);
      mobileSystem.Add(Qualcomm.SmG9006VOdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900D, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900J, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900K, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900S, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900P, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900R4, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900M, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900W8, LTE_2);
      mobileSystem.Add(Qualcomm.SmN7509V, LTE_2);
      mobileSystem.Add(Qualcomm.Sg304Sh, LTE_2);
      mobileSystem.Add(Qualcomm.SmG800A, LTE_2);
      // SmG900FqOdm gets LTE_2, while SmG900F and SmG900FOdm get LTE_6; a key's suffix does not
      // decide which array it shares.
      mobileSystem.Add(Qualcomm.SmG900FqOdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmG9009D, LTE_2);
      mobileSystem.Add(Qualcomm.SmG9009W, LTE_2);
      mobileSystem.Add(Qualcomm.GtI9158V, LTE_2);
      mobileSystem.Add(Qualcomm.SmG901F, LTE_6);
      mobileSystem.Add(Qualcomm.SmG901FOdm, LTE_6);
      mobileSystem.Add(Qualcomm.F5, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900FOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmG900POdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900R4Odm, LTE_2);
      mobileSystem.Add(Qualcomm.SmG900TOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmG906K, LTE_6);
      mobileSystem.Add(Qualcomm.Sg304ShOdm, LTE_2);
      mobileSystem.Add(Qualcomm.GtN8020, LTE_2);
      mobileSystem.Add(Qualcomm.SmG386T, LTE_6);
      mobileSystem.Add(Qualcomm.SmG386TOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmN910T, LTE_6);
      mobileSystem.Add(Qualcomm.SmN910TOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmN910G, LTE_6);
      mobileSystem.Add(Qualcomm.SmN910GOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmG900VOdm, LTE_2);
      mobileSystem.Add(Qualcomm.SmN910F, LTE_6);
      mobileSystem.Add(Qualcomm.SmN910FOdm, LTE_6);
      mobileSystem.Add(Qualcomm.SmN9100, LTE_2);
      mobileSystem.Add(Qualcomm.SmN9100Odm, LTE_2);
      mobileSystem.Add(Qualcomm.SmN915FY, LTE_6);
      mobileSystem.Add(Qualcomm.SmA500G, LTE_6);
      mobileSystem.Add(Qualcomm.SmA500GOdm, LTE_6);
      mobileSystem.Add(Qualcomm.Galapagos, FMT);
      mobileSystem.Add(Qualcomm.AC88x, FMT);
      mobileSystem.Add(Qualcomm.MC878x, FMT);
      mobileSystem.Add(Qualcomm.MC879x, FMT);
      mobileSystem.Add(Qualcomm.AC595, SpecialGStg);
      mobileSystem.Add(Qualcomm.AC875, FMT);
      mobileSystem.Add(Qualcomm.SWUSB306, FMT);
      mobileSystem.Add(Qualcomm.SWUSB307, FMT);
      mobileSystem.Add(Qualcomm.SWUSB308, FMT);
      mobileSystem.Add(Qualcomm.SWUSB309, FMT);
      mobileSystem.Add(Qualcomm.SWUSB310, FMT);
      mobileSystem.Add(Qualcomm.SW885, FMT);
      mobileSystem.Add(Qualcomm.SW888, FMT);
      mobileSystem.Add(Qualcomm.AC501, FMT);
      mobileSystem.Add(Qualcomm.AC503, FMT);
      mobileSystem.Add(Qualcomm.SWUSB598, SpecialGStg);
      mobileSystem.Add(Qualcomm.SWUSB312, FMT);
      mobileSystem.Add(Qualcomm.AC320U, LTE_7);
      mobileSystem.Add(Qualcomm.MC8700, FMT);
      mobileSystem.Add(Qualcomm.MC8801, FMT);
      mobileSystem.Add(Qualcomm.Gobi2000, FMT);
      mobileSystem.Add(Qualcomm.AC313U, LTE_7);
      mobileSystem.Add(Qualcomm.MC7700, LTE_7);
      mobileSystem.Add(Qualcomm.AC319U, FMT);
      mobileSystem.Add(Qualcomm.MC8335, EMP2);
      mobileSystem.Add(Qualcomm.MC7710, LTE_7);
      mobileSystem.Add(Qualcomm.MC7710QMI, LTE_7);
      mobileSystem.Add(Qualcomm.MC7750, LTE_2);
      mobileSystem.Add(Qualcomm.AC250U, SpecialGStg);
      mobileSystem.Add(Qualcomm.AC771S, LTE_2);
      mobileSystem.Add(Qualcomm.AC330U, LTE_7);
      mobileSystem.Add(Qualcomm.MC8795V, FMT);
      mobileSystem.Add(Qualcomm.MC7304, LTE_7);
      mobileSystem.Add(Qualcomm.MC7354, Sec);
      mobileSystem.Add(Qualcomm.MC7355, Sec);
      mobileSystem.Add(Qualcomm.AC341U, Sec);
      mobileSystem.Add(Qualcomm.AC781S, LTE_7);
      mobileSystem.Add(Qualcomm.AC340U, LTE_7);
      mobileSystem.Add(Qualcomm.X2, FMT);
      mobileSystem.Add(Qualcomm.X10, FMT);
      mobileSystem.Add(Qualcomm.arc, FMT);
      mobileSystem.Add(Qualcomm.play, SpecialGStg);
      mobileSystem.Add(Qualcomm.arcS, FMT);
      mobileSystem.Add(Qualcomm.LT30at, LTE_6);
      mobileSystem.Add(Qualcomm.LT25i, LTE_6);
      mobileSystem.Add(Qualcomm.C5303, LTE_2);
      mobileSystem.Add(Qualcomm.C6833, LTE_2);
      mobileSystem.Add(Qualcomm.D5503, LTE_2);
      mobileSystem.Add(Qualcomm.C6903, LTE_2);
      mobileSystem.Add(Qualcomm.D6503, LTE_2);
      // D6503 maps to LTE_2 but D6503Odm to LTE_6. So Get(Qualcomm.D6503) returns nine
      // technologies and Get(Qualcomm.D6503Odm) six, the missing three being Cdma, Gan and
      // TdScdma.
      mobileSystem.Add(Qualcomm.D6503Odm, LTE_6);
      mobileSystem.Add(Qualcomm.L50t, LTE_2);
      mobileSystem.Add(Qualcomm.D6616, LTE_6);
      mobileSystem.Add(Qualcomm.D6603, LTE_6);
      mobileSystem.Add(Qualcomm.E6553, LTE_6);
      mobileSystem.Add(Qualcomm.UM100C, SpecialGStg);
      mobileSystem.Add(Qualcomm.UbiquamU300, SpecialGStg);
      mobileSystem.Add(Qualcomm.Msm6275, FMT);
      mobileSystem.Add(Qualcomm.Msm7200, FMT);
      mobileSystem.Add(Qualcomm.Msm65x0, SpecialGStg);
      mobileSystem.Add(Qualcomm.Msm6800, SpecialGStg);
      mobileSystem.Add(Qualcomm.Msm7850, SpecialGStg);
      mobileSystem.Add(Qualcomm.Mdm9x00, Sec);
      mobileSystem.Add(Qualcomm.Mdm9x00Tdd, Sec);
      mobileSystem.Add(Qualcomm.Mdm9200, LTE_7);
      mobileSystem.Add(Qualcomm.Mdm9200Tdd, LTE_7);
      mobileSystem.Add(Qualcomm.Mdm9600, Sec);
      mobileSystem.Add(Qualcomm.Mdm9600Tdd, Sec);
      mobileSystem.Add(Qualcomm.Mdm9800, Sec);
      mobileSystem.Add(Qualcomm.Msm8960, LTE_2);
      mobileSystem.Add(Qualcomm.Msm8960Ims, LTE_2);
      // Qualcomm.Simulator shares Sec, eight members, not the nine-member LTE_2.
      mobileSystem.Add(Qualcomm.Simulator, Sec);
      mobileSystem.Add(Qualcomm.QualcommExtended, FMT);
      mobileSystem.Add(Qualcomm.K3565, FMT);
      mobileSystem.Add(Qualcomm.MF639, FMT);
      mobileSystem.Add(Qualcomm.MF662, FMT);
      mobileSystem.Add(Qualcomm.MF636, FMT);
      mobileSystem.Add(Qualcomm.AC5710, SpecialGStg);
      mobileSystem.Add(Qualcomm.MF668, FMT);
      mobileSystem.Add(Qualcomm.MF683, FMT);
      mobileSystem.Add(Qualcomm.AL611, Sec);
      mobileSystem.Add(Qualcomm.MF682, FMT);
      mobileSystem.Add(Qualcomm.T90, FMT);
      mobileSystem.Add(Qualcomm.AL621, LTE_7);
      mobileSystem.Add(Qualcomm.MF820T, LTE_7);
      mobileSystem.Add(Qualcomm.MF821D, LTE_7);
      mobileSystem.Add(Qualcomm.Acj8710, SpecialGStg);
      mobileSystem.Add(Qualcomm.X500, SpecialGStg);
      mobileSystem.Add(Qualcomm.Z006Z, FMT);
      mobileSystem.Add(Qualcomm.N910, Sec);
      mobileSystem.Add(Qualcomm.MF880, LTE_7);
      mobileSystem.Add(Qualcomm.N9120, LTE_2);
      mobileSystem.Add(Qualcomm.Ac2738, SpecialGStg);
      mobileSystem.Add(Qualcomm.MF667, FMT);

      // Qualcomm generic
      mobileSystem.Add(Qualcomm.Generic,
        new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan, MobileSystemEnum.TdScdma, MobileSystemEnum.Wlan });
      // Qualcomm.Generic above holds the nine members of LTE_2, in its own order. AX380 and the
      // keys after it down to FFA9005 each get a separate seven-member array: Sec without Wlan,
      // and the same contents as the Melvovo entries.
      mobileSystem.Add(Qualcomm.AX380, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.UbiquamU520, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.i627, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.MF633, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.KX755, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.TD9200, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.TD9600, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.TD9600Tdd, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.TD9800, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.D41HW, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.M835, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.CF360, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.MF820D, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Qualcomm.FFA9005, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });


      // M635 and EM660, like ImagioEvdo and DopodS900 below, report Ip, Data and Cdma only.
      mobileSystem.Add(Qualcomm.M635, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Cdma });
      mobileSystem.Add(Qualcomm.EM660, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Cdma });


      // Z105 and the next three keys hold the same set as the shared WcdmaGsm array, but each in a
      // new array with Gsm listed before Wcdma.
      mobileSystem.Add(Qualcomm.Z105, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Gsm, MobileSystemEnum.Wcdma });
      mobileSystem.Add(Qualcomm.Gtm382, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Gsm, MobileSystemEnum.Wcdma });
      mobileSystem.Add(Qualcomm.E3730, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Gsm, MobileSystemEnum.Wcdma });
      // Qualcomm.Imagio maps to EMP2, seven members, whereas ImagioUmts returns four and
      // ImagioEvdo three; the three keys are separate and give different answers.
      mobileSystem.Add(Qualcomm.ImagioUmts, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Gsm, MobileSystemEnum.Wcdma });
      mobileSystem.Add(Qualcomm.ImagioEvdo, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Cdma });
      mobileSystem.Add(Qualcomm.DopodS900, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Cdma });


      // RohdeSchwarz
      mobileSystem.Add(RohdeSchwarz.Generic, new MobileSystemEnum[] { MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      // All four Rohde & Schwarz keys hold Lte, Wcdma and Gsm, with Lte first and no Ip or Data.
      mobileSystem.Add(RohdeSchwarz.TsmwLte, new MobileSystemEnum[] { MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(RohdeSchwarz.TsmwLteWcdma, new MobileSystemEnum[] { MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(RohdeSchwarz.TsmwWcdma, new MobileSystemEnum[] { MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });


      // Quavilor
      mobileSystem.Add(Quavilor.Generic, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      // Each Quavilor entry gets its own five-element array with Lte, Wcdma and Gsm. R900, SchR920,
      // SchR940, SchR820 and SchI405 also appear under Qualcomm, where they map to SpecialGStg,
      // which has no Lte or Wcdma. Which answer a caller gets depends on which vendor's identity
      // it passes. Both entries can exist only while those identities compare unequal.
      mobileSystem.Add(Quavilor.GtB3710, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.UsbLte, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.R900, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.GtB3730, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.GtB3740, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SghA305, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SghA307, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SchR910, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.Cmc221, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.Y4000, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SchR920, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SchI510, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SchR930, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SchR940, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SchR820, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.AndroidLte, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SchI405, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.ShvE210l, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.ShvE210s, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.SghT399, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.S222, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });
      mobileSystem.Add(Quavilor.ShvE300k, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Lte, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm });


      // ServiceProvier (virtual devices)
      mobileSystem.Add(ServiceProvider.Filemark, new MobileSystemEnum[] { MobileSystemEnum.None });
      // Filemark and PerformanceCounter map to a one-element array holding None rather than to an
      // empty array. Every entry in the map therefore has at least one element, and callers need
      // not handle a zero-length result.
      mobileSystem.Add(ServiceProvider.Pinpoint, new MobileSystemEnum[] { MobileSystemEnum.Gps });
      mobileSystem.Add(ServiceProvider.PerformanceCounter, new MobileSystemEnum[] { MobileSystemEnum.None });

      // Melvovo
      mobileSystem.Add(Melvovo.Generic, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      // Melvovo keys each hold the seven members Ip, Data, Wcdma, Gsm, Cdma, Lte and Gan, without
      // Wlan.
      mobileSystem.Add(Melvovo.SQN3010A, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });
      mobileSystem.Add(Melvovo.SQN3120, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Data, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.Cdma, MobileSystemEnum.Lte, MobileSystemEnum.Gan });


      // VIA
      mobileSystem.Add(VIA.Generic, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Cdma, MobileSystemEnum.Lte });
      // VIA arrays have Ip but not Data, and pair Cdma with Lte.
      mobileSystem.Add(VIA.CBP7, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Cdma, MobileSystemEnum.Lte });
      // This is the VIA counterpart of LG.Coolpad5860E; the two keys return different arrays.
      mobileSystem.Add(VIA.Coolpad5860E, new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Cdma, MobileSystemEnum.Lte });


      // Garterio keys hold Lte alone, with no Ip or Data, like the PCTEL single-technology
      // entries.
      mobileSystem.Add(Garterio.Generic, new MobileSystemEnum[] { MobileSystemEnum.Lte });
      mobileSystem.Add(Garterio.NT205X, new MobileSystemEnum[] { MobileSystemEnum.Lte });

      // The returned dictionary becomes the value of m_mobileSystem. Only Get and Exists read it
      // there, and neither adds or removes keys, so the set of identities stays as built above.
      return mobileSystem;
  }


  /// <summary>
  /// FromValues returns its params array unchanged. A call with a comma-separated list, such as
  /// FromValues(MobileSystemEnum.Ip, MobileSystemEnum.Lte), receives a new two-element array built
  /// at the call site. A call that passes an existing MobileSystemEnum[] gets that same array
  /// object back, and passing null for the array returns null. A call with no arguments returns an
  /// empty array.
  /// </summary>
  private static MobileSystemEnum[] FromValues(params MobileSystemEnum[] values)
  {
    return values;
  }


  /// <summary>
  /// The TelraRex map
  /// </summary>
  private static Dictionary< Identity, MobileSystemEnum[] > m_mobileSystem = Configure();

  /// <summary>
  /// Get looks the identity up in m_mobileSystem. On a hit it returns the stored array itself, not
  /// a copy, so a key that shares FMT, LTE_2 or another named array returns the very object its
  /// neighbours return. On a miss it traces an error and returns a freshly built nine-member array,
  /// so the result is not null and not empty either way. For example, Get(Qualcomm.W25) returns the
  /// six-member FMT array, and an identity that Configure never added yields the nine-member
  /// default. A null key, if Identity allows one, makes TryGetValue throw ArgumentNullException
  /// before the fallback is reached.
  /// </summary>
  public static MobileSystemEnum[] Get(Identity modelIdentity)
  {
    // This null is never read: TryGetValue assigns its out argument on every path, as C# requires
    // of any out parameter.
    MobileSystemEnum[] telraRex = null;

    // TryGetValue sets telraRex to null on a miss, so the fallback assignment must run before
    // the return.
    if (!m_mobileSystem.TryGetValue(modelIdentity, out telraRex))
    {
      // Each miss is traced, and nothing is remembered between calls, so asking repeatedly for the
      // same unregistered identity writes the error every time. Callers that only want to test
      // membership can use Exists, which does not trace.
      Tracer.Write(TraceCategory.MixedImplementation, TraceEventType.Error, "No entry in mobile system dictionary for id {0}", modelIdentity);
      // The fallback holds the same nine technologies as LTE_2 and Qualcomm.Generic, in a third
      // order, with Data eighth. It is a new array on every miss, so unlike a hit, changes a
      // caller makes to it reach no other caller.
      telraRex = new MobileSystemEnum[] { MobileSystemEnum.Ip, MobileSystemEnum.Wcdma, MobileSystemEnum.Gsm, MobileSystemEnum.TdScdma, MobileSystemEnum.Lte, MobileSystemEnum.Cdma, MobileSystemEnum.Gan, MobileSystemEnum.Data, MobileSystemEnum.Wlan };
    }

    // On a hit this is the shared dictionary value; on a miss it is the fallback just built.
    return telraRex;
  }


  /// <summary>
  /// Exists runs the same TryGetValue lookup as Get but returns only whether it hit. It is true
  /// exactly when Get would return a stored array rather than the fallback, and it writes no trace.
  /// Like Get, it relies on Identity's Equals and GetHashCode, and a null key makes TryGetValue
  /// throw ArgumentNullException.
  /// </summary>
  public static bool Exists(Identity identity)
  {
    // The looked-up array is discarded; only the success flag matters here.
    MobileSystemEnum[] dummy = null;
    // The result equals what ContainsKey would return for the same key: true for any identity
    // added in Configure, false otherwise.
    return m_mobileSystem.TryGetValue(identity, out dummy);
  }


}
