using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SolsarenLanguagesTable
	{
		private static Dictionary<uint, string> table;

		/// <summary>
		///  Lookup the key in the table and return the value
		/// </summary>
		/// <param name="key">Key value to lookup</param>
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				value = "???????";
			}

			return value;
		}

		/// <summary>
		///  Static initialiser sets up the translation table
		/// </summary>
		static SolsarenLanguagesTable()
		{
			var tmpTable = new Dictionary<uint, string>(); 
				tmpTable.Add(0x00,"Unknown");
				tmpTable.Add(0x01,"Default");
				tmpTable.Add(0x47,"Aotearoa");
				tmpTable.Add(0x02,"Afrikaans");
				tmpTable.Add(0x48,"af");
				tmpTable.Add(0x03,"azerbaijani");
				tmpTable.Add(0x49,"az");
				tmpTable.Add(0x04,"Basque");
				tmpTable.Add(0x4a,"ba");
				tmpTable.Add(0x05,"Bokm®l");
				tmpTable.Add(0x4b,"be");
				tmpTable.Add(0x06,"bg");
				tmpTable.Add(0x4c,"Bahasa Malaysia/Local Language");
				tmpTable.Add(0x07,"bi");
				tmpTable.Add(0x4d,"bn");
				tmpTable.Add(0x08,"Bo");
				tmpTable.Add(0x4e,"br");
				tmpTable.Add(0x09,"bs");
				tmpTable.Add(0x4f,"ca");
				tmpTable.Add(0x0a,"Cornish");
				tmpTable.Add(0x81,"co");
				tmpTable.Add(0x0b,"cs");
				tmpTable.Add(0x51,"China");
				tmpTable.Add(0x0c,"CzechRepublic");
				tmpTable.Add(0x52,"Danish");
				tmpTable.Add(0x0d,"Deutsch");
				tmpTable.Add(0x53,"Dutch");
				tmpTable.Add(0x0e,"English");
				tmpTable.Add(0x54,"Si");
				tmpTable.Add(0x0f,"el");
				tmpTable.Add(0x55,"English");
				tmpTable.Add(0x10,"Esperanto");
				tmpTable.Add(0x56,"Estonian");
				tmpTable.Add(0x11,"et");
				tmpTable.Add(0x57,"Faroese");
				tmpTable.Add(0x12,"Finnish");
				tmpTable.Add(0x58,"Francais");
				tmpTable.Add(0x13,"fa");
				tmpTable.Add(0x59,"Fransk");
				tmpTable.Add(0x14,"fi");
				tmpTable.Add(0x5a,"fj");
				tmpTable.Add(0x15,"fo");
				tmpTable.Add(0x5b,"French");
				tmpTable.Add(0x16,"Galego");
				tmpTable.Add(0x8c,"GeneralEnglish");
				tmpTable.Add(0x17,"gd");
				tmpTable.Add(0x5d,"German");
				tmpTable.Add(0x18,"GermanSwissStandard");
				tmpTable.Add(0x5e,"Greek");
				tmpTable.Add(0x19,"Hebrew");
				tmpTable.Add(0x5f,"Hindu");
				tmpTable.Add(0x1a,"hr");
				tmpTable.Add(0x60,"hu");
				tmpTable.Add(0x1b,"hy");
				tmpTable.Add(0x61,"Icelandic");
				tmpTable.Add(0x1c,"Indonesian");
				tmpTable.Add(0x62,"IrishGaelic");
				tmpTable.Add(0x1d,"isl");
				tmpTable.Add(0x63,"Italian");
				tmpTable.Add(0x1e,"Japanese");
				tmpTable.Add(0x64,"Jewish");
				tmpTable.Add(0x1f,"Karelian");
				tmpTable.Add(0x65,"ka");
				tmpTable.Add(0x20,"kk");
				tmpTable.Add(0x66,"Korean");
				tmpTable.Add(0x82,"Korean");
				tmpTable.Add(0x67,"ko");
				tmpTable.Add(0x22,"ku");
				tmpTable.Add(0x68,"ky");
				tmpTable.Add(0x83,"lb");
				tmpTable.Add(0x69,"lg");
				tmpTable.Add(0x24,"li");
				tmpTable.Add(0x6a,"ln");
				tmpTable.Add(0x25,"lo");
				tmpTable.Add(0x6b,"lt");
				tmpTable.Add(0x26,"Luxembourgian");
				tmpTable.Add(0x6c,"lv");
				tmpTable.Add(0x27,"mg");
				tmpTable.Add(0x6d,"Manx");
				tmpTable.Add(0x28,"mk");
				tmpTable.Add(0x6e,"ml");
				tmpTable.Add(0x29,"mn");
				tmpTable.Add(0x6f,"mo");
				tmpTable.Add(0x2a,"mous");
				tmpTable.Add(0x70,"mr");
				tmpTable.Add(0x2b,"ms");
				tmpTable.Add(0x71,"mt");
				tmpTable.Add(0x2c,"mus");
				tmpTable.Add(0x72,"my");
				tmpTable.Add(0x2d,"nau");
				tmpTable.Add(0x73,"na");
				tmpTable.Add(0x2e,"nb");
				tmpTable.Add(0x74,"nd");
				tmpTable.Add(0x84,"ne");
				tmpTable.Add(0x75,"NewZealand");
				tmpTable.Add(0x30,"nl");
				tmpTable.Add(0x76,"nn");
				tmpTable.Add(0x86,"no");
				tmpTable.Add(0x77,"no");
				tmpTable.Add(0x87,"nr");
				tmpTable.Add(0x78,"ny");
				tmpTable.Add(0x33,"Norwegian");
				tmpTable.Add(0x79,"OldNorse");
				tmpTable.Add(0x34,"Polish");
				tmpTable.Add(0x7a,"pl");
				tmpTable.Add(0x89,"pri");
				tmpTable.Add(0x7b,"ps");
				tmpTable.Add(0x36,"Portuguese");
				tmpTable.Add(0x7c,"pt");
				tmpTable.Add(0x37,"Rhaeto");
				tmpTable.Add(0x7d,"rn");
				tmpTable.Add(0x38,"ro");
				tmpTable.Add(0x7e,"Romanian");
				tmpTable.Add(0x39,"rw");
				tmpTable.Add(0x7f,"Rom¡n¡");
				tmpTable.Add(0x8a,"ru");
				tmpTable.Add(0x50,"Russian");
				tmpTable.Add(0x3b,"SaamiLappish");
				tmpTable.Add(0x21,"Scots");
				tmpTable.Add(0x3c,"se");
				tmpTable.Add(0x23,"sg");
				tmpTable.Add(0x3d,"sh");
				tmpTable.Add(0x2f,"si");
				tmpTable.Add(0x3e,"sk");
				tmpTable.Add(0x85,"Slovene");
				tmpTable.Add(0x3f,"sl");
				tmpTable.Add(0x31,"sm");
				tmpTable.Add(0x40,"sn");
				tmpTable.Add(0x32,"so");
				tmpTable.Add(0x8b,"sq");
				tmpTable.Add(0x88,"sr");
				tmpTable.Add(0x42,"ss");
				tmpTable.Add(0x35,"st");
				tmpTable.Add(0x43,"su");
				tmpTable.Add(0x3a,"sv");
				tmpTable.Add(0x44,"sw");
				tmpTable.Add(0x41,"Spanish");
				tmpTable.Add(0x45,"Swedish");
				tmpTable.Add(0x5c,"SwissItalian");
				tmpTable.Add(0x46,"ta");

			table = tmpTable;
		}
	}
}
