using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ServiceOptionNumberTable
	{
		static private Dictionary<uint, String> table;

		public static String Lookup(uint key)		
		{
			String val = String.Empty;
			if (table.TryGetValue(key, out val))
			{
				return val;
			}
			else
			{
				val = "UNDEFINED";
			}		

			return val;
		}
		static ServiceOptionNumberTable()
		{
			Dictionary<uint, String> _table = new Dictionary<uint,String>();
			_table.Add(1, "NULL Service");
			_table.Add(2, "Service Option 2");
			_table.Add(21,"Rate Set 1 Vocoder (EVRC)");
			_table.Add(22, "Service Option 22");
			_table.Add(3,"QCELP Vocoder");
			_table.Add(4, "Service Option 4");
			_table.Add(36,"Max rate = 2048 bps");
			_table.Add(5,"Rate 1/2 (9600 bps) Vocoder");
			_table.Add(6,"Rate 1 (14400 bps) Vocoder");
			_table.Add(7,"Markov");
			_table.Add(8,"Loopback Service Option 1");
			_table.Add(9,"EVRC FR Vocoder");
			_table.Add(10,"EVRC-B FR Vocoder");
			_table.Add(11, "Service Option 11");
			_table.Add(61,"FOUR_GV_NB");
			_table.Add(12,"Markov Service Option (SO 2, Mux 1)");
			_table.Add(13,"Markov Service Option (SO 9, Mux 1)");
			_table.Add(14,"Markov Service Option (SO 9, Mux 2)");
			_table.Add(15, "Service Option 15");
			_table.Add(4101, "DUN 64 kbps");
			_table.Add(41,"EVRC-B HR Vocoder");
			_table.Add(42,"EVRC-B HR Vocoder");
			_table.Add(43,"EVRC-B HR Vocoder");
			_table.Add(18, "PPP Packet Data Service");
			_table.Add(19, "PPP Packet Data Service");
			_table.Add(20,"Rate Set 2 Vocoder (EVRC-A)");
			_table.Add(55,"20 ms Fixed Rate SMV Operating in EVRC Rate Set 1");
			_table.Add(31,"High Speed Data");
			_table.Add(32,"High Speed Data");
			_table.Add(23,"Markov Service Option (SO_32, Mux 1, F/R-SCH)");
			_table.Add(24, "Service Option 24");
			_table.Add(34,"Loopback Service Option 54");
			_table.Add(35,"Loopback Service Option 55");
			_table.Add(57,"Max-FCH Pilot 64x/600, Max_SCH Pilot 64x, Supplemental");
			_table.Add(37,"SO 36, DS-41");
			_table.Add(52,"Max-FCH Pilot 16x/600, Max_SCH Pilot 64x, Supplemental");
			_table.Add(45,"Max-FCH Pilot 16x/600, Max_SCH Pilot 256x, Supplemental");
			_table.Add(17,"IS-17 PLD data");
			_table.Add(47,"SO 17, 64k PPP Service Option");
			_table.Add(48,"SO 17, 128k PPP Service Option");
			_table.Add(51,"Max-FCH Pilot 16x/600, Max_SCH Pilot 32x, Supplemental");
			_table.Add(53,"Max-FCH Pilot 16x/600, Max_SCH Pilot 128x, Supplemental");
			_table.Add(46,"Max-FCH Pilot 16x/600, Max_SCH Pilot 16x, Supplemental");
			_table.Add(16,"Analog Data");
			_table.Add(56,"Max-FCH 20ms/40ms, Max-SCH 16x/600, REV");
			_table.Add(25,"Markov SO64 Service Option (SO 32, Mux 1, LMSD)");
			_table.Add(26,"QCELP 13K");
			_table.Add(27,"EVRC");
			_table.Add(28,"EVRC-B");
			_table.Add(29,"Supplemental Channel Loopback Test Data");
			_table.Add(30,"TDSO dummy test service option -- Fwd Fundamental Channel");
			_table.Add(40,"Supplemental Mux Option 2");	
			_table.Add(39,"Max rate = 256k bps, No Fundamental");
			_table.Add(33,"Supplemental Mux Option 1");
			_table.Add(38,"SO 36 or 39, 736 Kbps");
			_table.Add(54,"Max-FCH Pilot 64x/600, Max_SCH Pilot 32x, Supplemental");
			_table.Add(44,"Max-FCH Pilot 16x/600, Max_SCH Pilot 128x, Supplemental");
			_table.Add(50,"Max-FCH Pilot 32x/600, Max_SCH Pilot 32x, Supplemental");
			_table.Add(49,"Max-FCH Pilot 16x/600, Max_SCH Pilot 64x, Supplemental");
			_table.Add(60,"QCELP EIDLE-2G");
			_table.Add(58,"QCELP EIDLE2-13K");
			_table.Add(59,"Loopback 13K Service Option");
			_table.Add(62, "SO_SMV_70 Mux3 configuration using 0x8001 GSR and ECAM");
			_table.Add(63, "SO_SMV_70 Mux3, 0x8001 GSR, 35ms ECAM pending, 40ms Pkt Data Rate ");
			_table.Add(64, "SO_SMV_NB_70, Mux3, 0x1000 GSR, 35ms ECAM pending, 20ms Pkt Data Rate");
			_table.Add(65, "SO_SMV_NB_70, Mux1, 0x1000 GSR, 35ms ECAM pending, 20ms Pkt Data Rate");
			_table.Add(66, "SO_SMV_NB_70, Mux3, 0x1000 GSR, 35ms ECAM pending, 40ms Pkt Data Rate");
			_table.Add(67, "SO_NULL, Mux3, 0x1000 NULL GSR, 35ms ECAM pending, 40ms Pkt Data Rate");
			_table.Add(68, "SO_SMV_70, Multiple Rate, Varible Max Rate, Rate=2diffSPS, 35ms ECAM pending");
			_table.Add(69, "SO_SMV_70, Multiple Rate, Varible Max Rate, Rate=4diffSPS, 35ms ECAM pending");
			_table.Add(70, "SO_NULL, 35ms ECAM pending, 80ms Pkt Data Rate");
			_table.Add(71, "SO_NULL, 35ms ECAM pending, 40ms Pkt Data Rate");
			_table.Add(72, "SO_SMV_70, Multiple Rate, Varible Max Rate, Rate=2diffSPS, 300ms ECAM pending");
			_table.Add(73, "SO Cant Change,Multiple Rate, Varible Max rate, Lowest rate shifts less than 40ms to 0");
			_table.Add(74, "SO Cant Change,Multiple Rate, Varible Max rate, 2 groups. Fav flag not showing.");
			_table.Add(75, "SO_SMV_70, Multiple Rate, laststatedditiontimer, Varible Max Rate,300ms ECAM pending");
			_table.Add(4100, "WAP 1.1 Service Option");
			_table.Add(4102, "Generic Internet Connectivity SO");
			_table.Add(4103, "HDR HR Non QoS SO");
			_table.Add(4104, "SO for Test Randomized Number of Application Packet");
			table = _table;
		}

		
	}
}
