namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Specifies radio bands.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum PctelBandCodes
	{
		/// <summary>
		/// Specifies no radio bands are present.
		/// </summary>
		PctelNotInstalled           = 0x0000,

		/// <summary>
		/// 800 MHz
		/// </summary>
		PctelAmericanCellular       = 0x100,

		/// <summary>
		/// Rev C 800 MHz
		/// </summary>
		PctelRevAmericanCellular    = 0x101,

		/// <summary>
		/// Full spectrum 800 MHz
		/// </summary>
		PctelFullAmericanCellular   = 0x102,

		/// <summary>
		/// 1900 MHz
		/// </summary>
		PctelAmericanPcs            = 0x200,

		/// <summary>
		/// Rev C 1900 MHz
		/// </summary>
		PctelRevAmericanPcs         = 0x201,

		/// <summary>
		/// Full spectrum 1900 MHz
		/// </summary>
		PctelFullAmericanPcs        = 0x202,

		/// <summary>
		/// 2GHz MHz
		/// </summary>
		PctelImt2000                = 0x300,

		/// <summary>
		/// Rev C 2GHz MHz
		/// </summary>
		PctelRevImt2000             = 0x301,

		/// <summary>
		/// Full spectrum 2GHz MHz
		/// </summary>
		PctelFullImt2000            = 0x302,

		/// <summary>
		/// Korean 1800 MHz
		/// </summary>
		PctelKorean1800             = 0x400,

		PctelReserved401            = 0x401,

		PctelReserved402            = 0x402,

		/// <summary>
		/// Japanese 800 MHz BC0
		/// </summary>
		PctelJapanese800Bc0         = 0x500,

		/// <summary>
		/// Japanese 800 MHz BC3
		/// </summary>
		PctelJapanese800Bc3         = 0x501,

		PctelReserved502            = 0x502,

		/// <summary>
		/// European 900 MHz
		/// </summary>
		PctelEuropean900            = 0x600,

		/// <summary>
		/// Rev C European 900 MHz
		/// </summary>
		PctelRevEuropean900         = 0x601,

		/// <summary>
		/// European 1800 MHz
		/// </summary>
		PctelEuropean1800           = 0x700,

		/// <summary>
		/// Rev C European 1800 MHz
		/// </summary>
		PctelRevEuropean1800        = 0x701,

		/// <summary>
		/// Japan 1700 MHz
		/// </summary>
		PctelJapan1700              = 0x7F8,

		/// <summary>
		/// Rev C Japan 1700 MHz
		/// </summary>
		PctelRevJapan1700           = 0x7F9,

		/// <summary>
		/// 450 MHz
		/// </summary>
		Pctel450MHz                 = 0x800,

		PctelEutraBand26            = 0x900,

		PctelRevEutraBand26         = 0x901,

		/// <summary>
		/// 900 MHz SMR
		/// </summary>
		Pctel900Smr                 = 0xA00,

		/// <summary>
		/// AWS 2100 MHz
		/// </summary>
		PctelAws2100                = 0xB00,

		/// <summary>
		/// Rev C AWS 2100 MHz
		/// </summary>
		PctelRevAws2100             = 0xB01,

		/// <summary>
		/// 2000 MHz
		/// </summary>
		PctelChinese2000            = 0xC00,

		/// <summary>
		/// 2500 MHz
		/// </summary>
		PctelBrs2500                = 0xD00,

		/// <summary>
		/// 2G/3G 3.4GHz
		/// </summary>
		Pctel3400                   = 0xE01,

		/// <summary>
		/// Upper 700 MHz (Block C & D)
		/// </summary>
		PctelUsUpper700CD           = 0x1000,

		/// <summary>
		/// Rev C Upper 700 MHz (Block C & D)
		/// </summary>
		PctelRevUsUpper700CD        = 0x1001,

		/// <summary>
		/// Upper 700 MHz (Block C)
		/// </summary>
		PctelUsUpper700C            = 0x1010,

		/// <summary>
		/// Rev C Upper 700 MHz (Block C)
		/// </summary>
		PctelRevUsUpper700C         = 0x1011,

		/// <summary>
		/// Upper 700 MHz (Block D, Block PS)
		/// </summary>
		PctelUsUpper700DPS          = 0x1020,

		/// <summary>
		/// Rev C Upper 700 MHz (Block D, Block PS)
		/// </summary>
		PctelRevUsUpper700DPS       = 0x1021,

		/// <summary>
		/// Lower 700 MHz (a, b, c)
		/// </summary>
		PctelUsLower700ABC          = 0x1100,

		/// <summary>
		/// Rev C Lower 700 MHz (a, b, c)
		/// </summary>
		PctelRevUsLower700ABC       = 0x1101,

		/// <summary>
		/// Lower 700 MHz (b, c)
		/// </summary>
		PctelUsLower700BC           = 0x11F8,

		/// <summary>
		/// Rev C Lower 700 MHz (b, c)
		/// </summary>
		PctelRevUsLower700BC        = 0x11F9,

		/// <summary>
		/// (2100) IMT Extension
		/// </summary>
		PctelExtImt2000             = 0x1200,

		/// <summary>
		/// Rev C (2100) IMT Extension
		/// </summary>
		PctelRevExtImt2000          = 0x1201,

		/// <summary>
		/// 1500 MHz
		/// </summary>
		Pctel1500Band               = 0x1300,

		/// <summary>
		/// Rev C 1500 MHz
		/// </summary>
		PctelRev1500Band            = 0x1301,

		/// <summary>
		/// 1500 MHz Extension
		/// </summary>
		PctelExt1500Band            = 0x1400,

		/// <summary>
		/// Rev C 1500 MHz Extension
		/// </summary>
		PctelRevExt1500Band         = 0x1401,

		/// <summary>
		/// Extended US PCS (1900 Extension)
		/// </summary>
		PctelExtUsPcs               = 0x1500,

		/// <summary>
		/// Rev C Extended PCS (1900 Extension)
		/// </summary>
		PctelRevExtUsPcs            = 0x1501,

		/// <summary>
		/// 800 MHz EUTRA band 6, Down Link
		/// </summary>
		PctelDl800EUtra6            = 0x1600,

		/// <summary>
		/// 800 MHz EUTRA band 6, Up Link
		/// </summary>
		PctelUl800EUtra6            = 0x1601,

		/// <summary>
		/// Japan Lower 800 Band, Down Link
		/// </summary>
		PctelDlJapanLower800        = 0x1700,

		/// <summary>
		/// Japan Lower 800 Band, Up Link
		/// </summary>
		PctelUlJapanLower800        = 0x1701,

		/// <summary>
		/// Japan Upper 800 Band, Down Link
		/// </summary>
		PctelDlJapanUpper800        = 0x1800,

		/// <summary>
		/// Japan Upper 800 Band, Up Link
		/// </summary>
		PctelUlJapanUpper800        = 0x1801,

		/// <summary>
		/// European R900
		/// </summary>
		PctelEuropeanR900           = 0x1900,

		/// <summary>
		/// Rev C European R900
		/// </summary>
		PctelRevEuropeanR900        = 0x1901,

		/// <summary>
		/// European 800, Down Link
		/// </summary>
		PctelDlEuropean800          = 0x1A00,

		/// <summary>
		/// European 800, Up Link
		/// </summary>
		PctelUlEuropean800          = 0x1A01,

		/// <summary>
		/// US 1600 L Band
		/// </summary>
		Pctel1600LBand              = 0x1B00,

		/// <summary>
		/// Rev C US 1600 L Band
		/// </summary>
		PctelRev1600LBand           = 0x1B01,

		/// <summary>
		/// EUTRA band 38
		/// </summary>
		PctelEutraBand38            = 0x1C03,

		PctelEutraBand40            = 0x1D03,

		PctelEutraBand41            = 0x1E03,

		PctelEutraBand41Lower       = 0x1EC3,

		PctelEutraBand41Upper       = 0x1E33,

		PctelEutraBand39            = 0x1F03,

		/// <summary>
		/// EUTRA band 27
		/// </summary>
		PctelEutraBand27            = 0x2100,

		PctelRevEutraBand27         = 0x2101,

		/// <summary>
		/// EUTRA band 28
		/// </summary>
		PctelEutraBand28            = 0x2200,

		PctelRevEutraBand28         = 0x2201,

		/// <summary>
		/// 3400 MHz EUTRA
		/// </summary>
		PctelEutraBand42            = 0x2303,

		/// <summary>
		/// 3700 MHz EUTRA
		/// </summary>
		PctelEutraBand43            = 0x2403,

		/// <summary>
		/// 700 MHz EUTRA
		/// </summary>
		PctelEutraBand44            = 0x2503,

		/// <summary>
		/// EUTRA band 33
		/// </summary>
		PctelEutraBand33            = 0x2603,

		/// <summary>
		/// EUTRA band 34
		/// </summary>
		PctelEutraBand34            = 0x2703,

		/// <summary>
		/// EUTRA band 35
		/// </summary>
		PctelEutraBand35            = 0x2803,

		/// <summary>
		/// EUTRA band 36
		/// </summary>
		PctelEutraBand36            = 0x2903,

		/// <summary>
		/// EUTRA band 37
		/// </summary>
		PctelEutraBand37            = 0x2A03,

		PctelExtAws2100             = 0x2B00,

		PctelRevExtAws2100          = 0x2B01,

		PctelEutraBand22            = 0x2C00,

		PctelRevEutraBand22         = 0x2C01,

		/// <summary>
		/// 700 MHz EUTRA
		/// </summary>
		PctelEutraBand29            = 0x2D00,

		/// <summary>
		/// Russian/Asian GSM 900
		/// </summary>
		PctelRGsm900                = 0x2E00,

		/// <summary>
		/// Rev C Russian/Asian GSM 900
		/// </summary>
		PctelRevRGsm900             = 0x2E01,

		/// <summary>
		/// Down link
		/// </summary>
		Pctel450Dl                  = 0x2F00,

		/// <summary>
		/// Up link
		/// </summary>
		Pctel450Ul                  = 0x2F01,

		/// <summary>
		/// Tdd 4G proprietary
		/// </summary>
		PctelTdd14GProprietary      = 0x3003,

		/// <summary>
		/// EUTRA band 23
		/// </summary>
		PctelEutraBand23            = 0x3100,

		PctelRevEutraBand23         = 0x3101,

		/// <summary>
		/// 2300 MHz EUTRA band 30
		/// </summary>
		PctelEutraBand30            = 0x3200,

		/// <summary>
		/// Rev C EUTRA band 30
		/// </summary>
		PctelRevEutraBand30         = 0x3201,

		/// <summary>
		/// WiFi-5.8GHz
		/// </summary>
		PctelWiFiDeviceBand         = 0x3303,

		/// <summary>
		/// 3.8G Wideband
		/// </summary>
		Pctel38GWideband            = 0x7010,

		/// <summary>
		/// 6GHz Wideband
		/// </summary>
		Pctel6GWideband             = 0x7020,

		/// <summary>
		/// 3.8GHz Wideband 2
		/// </summary>
		Pctel38GWideband2           = 0x7030,

		/// <summary>
		/// 2.7GHz Wideband
		/// </summary>
		Pctel27GWideband            = 0x7040,

		// Names that the PCTEL refinement (088) uses, of another version of this list. Aliases where the name and its
		// callers name the same band (by its frequencies) as a code above; the others stand nowhere with a code, so they
		// have numbers outside the 16-bit codes the scanner sends (088's block), which no decoded band matches.
		Zero = PctelNotInstalled,
		AmericanCellular = PctelAmericanCellular,
		ReverseAmericanCellular = PctelRevAmericanCellular,
		PCS1900MHz = PctelAmericanPcs,
		ReversePCS1900MHz = PctelRevAmericanPcs,
		AWS = PctelAws2100,
		Public450MHz = Pctel450MHz,
		BandClass0Analog = PctelAmericanCellular,
		BandClass1Abc = PctelAmericanPcs,
		BandClass3 = PctelJapanese800Bc3,
		BandClass4 = PctelKorean1800,
		BandClass5 = Pctel450MHz,
		BandClass6 = PctelImt2000,
		BandClass8 = PctelEuropean1800,
		BandClass9 = PctelEuropean900,
		GsmBand850 = PctelAmericanCellular,
		GsmBandPcsBlockA = PctelAmericanPcs,
		GsmBand1800 = PctelEuropean1800,
		GsmBandE900 = PctelEuropean900,
		EutraBand38 = PctelEutraBand38,
		EutraBand40 = PctelEutraBand40,
		BandClass0ModAnalog = 136000,
		BandClass0NarrowAnalog = 136001,
		BandClass1Def = 136002,
		BandClass1Extension = 136003,
		BandClass6New = 136004,
		BandClass6New2 = 136005,
		BandClass10 = 136006,
		BandClass11 = 136007,
		GsmBand850Extension = 136008,
		GsmBand1900PlusGsmExtension = 136009,
		GsmBand1800PlusGsmExtension = 136010,
		GsmBandE900Extension = 136011,
		EutraBand3 = 136012,
		EutraBand4 = 136013,
		EutraBand7 = 136014,
		LteUs700 = 136015,
		LteUs700New = 136016,
		LteUs700New2 = 136017,
		LteUsUpper700MHz = 136018,
		LteUsLower700MHz = 136019,
		LteUsLower700MHzNew = 136020,
		LteUs1700New = 136021,
		LteUs1700New2 = 136022,
		Japanese450MHz = 136023,
		BC10CommonLocationListing = 136024,
		IDEN_700_800_STANDARD = 136025,
		IDEN_700_800_ALTERNATIVE = 136026,
		CDMA_US = 136027,
		CDMA_BC10 = 136028,
		AWS_US = 136029,
		LOWER_700_B = 136030,
		LOWER_700_C = 136031,
		USER = 136032,
	}
}
