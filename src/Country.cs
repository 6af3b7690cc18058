/*
 * Builds fixed lookup tables of display strings, each filled in a constructor. Country holds 241
 * country entries with a matching code array, Address holds 32 place names with matching ids, and
 * Fenlei holds 20 category labels with no ids. In the first two classes, the name and the id are
 * paired only by array position, so the name at index i goes with the id at index i. The classes
 * expose their internal array fields and provide no lookup methods, so any lookup is done by
 * indexing the arrays. Each construction allocates and fills new arrays, so instances share no
 * state.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace IxriBex
{
    /// <summary>
    /// Table of country display strings and their codes, held as two parallel arrays. The arrays
    /// are filled once by the parameterless constructor and are not changed by any code shown here.
    /// The fields are internal and mutable, so any code in the assembly that holds an instance can
    /// overwrite entries or replace whole arrays and break the pairing.
    /// </summary>
    internal class Country
    {
        /// <summary>
        /// Display strings, most written as the Chinese name, a hyphen, then the English name.
        /// Index 0 is a bracketed prompt rather than a country. Index 240 has no hyphen or English
        /// part. Code that expects every entry to have two halves must handle these two indices
        /// separately.
        /// </summary>
        internal string[] coun;
        /// <summary>
        /// Codes kept as strings and aligned with coun by index. For example, coun[17] (Australia)
        /// pairs with counid[17] = "601", and coun[134] (United States) pairs with counid[134] =
        /// "502". The codes do not follow the order of the names, so the only link between a name
        /// and its code is the shared index.
        /// </summary>
        internal string[] counid;
        /// <summary>
        /// Fills every slot from 0 through 240 in both arrays, so neither array keeps a null
        /// element after construction. It takes no arguments and always produces the same contents.
        /// </summary>
        public Country()
        {
            // Both sizes must equal the number of entries assigned below, which is 241, indices 0
            // to 240. Writing an entry at index 241 without raising the size throws
            // IndexOutOfRangeException. Raising the size without adding a matching counid entry
            // leaves a null code paired with the new name.
            coun = new string[241];
            counid = new string[241];

            // This placeholder entry is paired with "1000", the only four-digit code in the table.
            // The rest of the codes are three digits.
            coun[0] = "<请选择>";
            coun[1] = "阿尔巴尼亚-Albania";
            coun[2] = "阿尔及利亚-Algeria";
            coun[3] = "阿富汗-Afghanistan";
            coun[4] = "阿根廷-Argentina";
            coun[5] = "阿联酋-United Arab Emirates";
            coun[6] = "阿鲁巴岛-Aruba";
            coun[7] = "阿曼-Oman";
            coun[8] = "阿塞拜疆-Azerbaijan";
            coun[9] = "埃及-Egypt";
            coun[10] = "埃塞俄比亚-Ethiopia";
            coun[11] = "爱尔兰-Ireland";
            coun[12] = "爱沙尼亚-Estonia";
            coun[13] = "安道尔-Andorra";
            coun[14] = "安哥拉-Angora"; coun[15] = "安提瓜和巴布达-Antigua & Barbuda";
            coun[16] = "奥地利-Austria";
            coun[17] = "澳大利亚-Australia";
            coun[18] = "巴巴多斯-Barbados";
            coun[19] = "巴布亚新几内亚-Papua New Guinea";
            coun[20] = "巴哈马-Bahamas";
            coun[21] = "巴基斯坦-Pakistan";
            coun[22] = "巴拉圭-Paraguay";
            coun[23] = "巴勒斯坦-Palestine";
            coun[24] = "巴林-Bahrian";
            coun[25] = "巴拿马-Panama";
            coun[26] = "巴西-Brazil";
            coun[27] = "白俄罗斯-Byelorussia";
            coun[28] = "百慕大-Bermuda";
            coun[29] = "保加利亚-Bulgaria";
            coun[30] = "北美洲其他国家(地区)-Oth. N.Amer. nes";
            coun[31] = "贝宁-Benin";
            coun[32] = "比利时-Belgium";
            coun[33] = "冰岛-Iceland";
            coun[34] = "波多黎各-Puerto Rico";
            coun[35] = "波兰-Poland";
            // Index 36 has a second hyphen inside its Chinese part, and index 178 has hyphens in
            // both halves. Splitting on the first hyphen therefore does not always separate the
            // Chinese name from the English one.
            coun[36] = "波斯尼亚-黑塞哥维那共和-Bosnia&Hercegovina";
            coun[37] = "玻利维亚-Bolivia";
            coun[38] = "伯利兹-Belize";
            coun[39] = "博茨瓦那-Botswana";
            coun[40] = "博内尔-Bonaire";
            coun[41] = "不丹-Bhutan";
            coun[42] = "布基纳法索-Burkina Faso";
            coun[43] = "布隆迪-Burundi";
            coun[44] = "朝鲜-Korea,DPR";
            coun[45] = "赤道几内亚-Eq.Guinea";
            coun[46] = "大洋洲其他国家(地区)-Oth. Ocean. nes";
            coun[47] = "丹麦-Denmark";
            coun[48] = "德国-Germany";
            coun[49] = "东帝汶-East Timor";
            coun[50] = "多哥-Togo";
            coun[51] = "多米尼加共和国-Dominican Rep.";
            coun[52] = "多米尼亚共和国-Dominica";
            coun[53] = "俄罗斯-Russia";
            coun[54] = "厄瓜多尔-Ecuador";
            coun[55] = "厄立特里亚-Eritrea";
            coun[56] = "法国-France";
            coun[57] = "法罗群岛-the Faroe Islands";
            coun[58] = "法属波利尼西亚-French Polynesia";
            coun[59] = "法属圭亚那-French Guyana";
            coun[60] = "梵蒂冈城国-Vatican City State";
            coun[61] = "非洲其他国家(地区)-Oth. Afr. nes";
            coun[62] = "菲律宾-Philippines";
            coun[63] = "斐济-Fiji";
            coun[64] = "芬兰-Finland";
            coun[65] = "佛得角-Cape Vrde";
            coun[66] = "盖比群岛-Gambier Is";
            coun[67] = "冈比亚-Gambia";
            coun[68] = "刚果-Congo";
            coun[69] = "哥伦比亚-Colombia";
            coun[70] = "哥斯达黎加-Costa Rica";
            coun[71] = "格林纳达-Grenada";
            coun[72] = "格陵兰-Greenland";
            coun[73] = "格鲁吉亚-Georgia";
            coun[74] = "古巴-Cuba";
            coun[75] = "瓜德罗普-Guadeloupe";
            coun[76] = "圭亚那-Guyana";
            coun[77] = "国(地)别不详的-Countries(reg.) unknown";
            coun[78] = "哈萨克斯坦-Kazakhstan";
            coun[79] = "海地-Haiti";
            coun[80] = "韩国-Korea Rep.";
            coun[81] = "荷兰-Netherlands";
            coun[82] = "荷属安地列斯群岛-the Netherlands Antilles";
            coun[83] = "洪都拉斯-Honduras";
            coun[84] = "基里巴斯-Kiribati";
            coun[85] = "吉布提-Djibouti";
            coun[86] = "吉尔吉斯斯坦-Kirghizia";
            coun[87] = "几内亚(比绍)-Guinea Bissau"; coun[88] = "几内亚-Guinea";
            coun[89] = "加拿大-Canada";
            coun[90] = "加那利群岛-Canary Is";
            coun[91] = "加纳-Ghana";
            coun[92] = "加蓬-Gabon";
            coun[93] = "柬埔寨-Cambodia";
            coun[94] = "捷克共和国-Czech Rep";
            coun[95] = "津巴布韦-Zimbabwe";
            coun[96] = "喀麦隆-Cameroon";
            coun[97] = "卡塔尔-Qatar";
            coun[98] = "开曼群岛-Cayman Is";
            coun[99] = "科摩罗-Comoros";
            coun[100] = "科特迪瓦-Cote d'lvoir";
            coun[101] = "科威特-Kuwait";
            coun[102] = "克罗地亚-Croatia Rep";
            coun[103] = "肯尼亚-Kenya";
            coun[104] = "库克群岛-Cook Is";
            coun[105] = "库腊索岛-Curacao";
            coun[106] = "拉丁美洲其他国家(地区)-Oth. L.Amer. nes";
            coun[107] = "拉脱维亚-Latvia";
            coun[108] = "莱索托-Lesotho";
            coun[109] = "老挝-Laos,PDR";
            coun[110] = "黎巴嫩-Lebanon";
            coun[111] = "立陶宛-Lithuania";
            coun[112] = "利比里亚-Liberia";
            coun[113] = "利比亚-Libyan Arab Jm";
            coun[114] = "联合国及机构和国际组织-UN and other interational";
            coun[115] = "列支敦士登-Liechtenstein";
            coun[116] = "留尼汪-Reunion";
            coun[117] = "卢森堡-Luxembourg";
            coun[118] = "卢旺达-Rwanda";
            coun[119] = "罗马尼亚-Romania";
            coun[120] = "马达加斯加-Madagascar";
            coun[121] = "马尔代夫-Maldives";
            coun[122] = "马耳他-Malta";
            coun[123] = "马克萨斯群岛-Marquesas Is";
            coun[124] = "马拉维-Malawi";
            coun[125] = "马来西亚-Malaysia";
            coun[126] = "马里-Mali";
            coun[127] = "马其顿-Macedonia Rep";
            coun[128] = "马绍尔群岛-Marshall Is Rep";
            coun[129] = "马提尼克-Martinique";
            coun[130] = "马约特岛-Mayotte";
            coun[131] = "毛里求斯-Mauritius";
            coun[132] = "毛里塔尼亚-Mauritania";
            coun[133] = "梅利利亚-Melilla";
            coun[134] = "美国-United States";
            coun[135] = "蒙古-Mongolia";
            coun[136] = "蒙特塞拉特-Montserrat";
            coun[137] = "孟加拉国-Bangladesh";
            coun[138] = "秘鲁-Peru";
            coun[139] = "密克罗尼西亚联邦-Micronesia Fs";
            coun[140] = "缅甸-Myanmar";
            coun[141] = "民主刚果-Congo,DR";
            coun[142] = "摩尔多瓦-Moldavia";
            coun[143] = "摩洛哥-Morocco";
            coun[144] = "摩纳哥-Monaco"; coun[145] = "莫桑比克-Mozambique";
            coun[146] = "墨西哥-Mexico";
            coun[147] = "纳米比亚-Namibia";
            coun[148] = "南非-S.Africa";
            coun[149] = "瑙鲁-Nauru";
            coun[150] = "尼泊尔-Nepal";
            coun[151] = "尼加拉瓜-Nicaragua";
            coun[152] = "尼日尔-Niger";
            coun[153] = "尼日利亚-Nigeria";
            coun[154] = "挪威-Norway";
            coun[155] = "诺福克岛-Norfolk Is";
            coun[156] = "欧洲其他国家(地区)-Oth. Eur. nes";
            coun[157] = "帕劳共和国-Palau";
            coun[158] = "葡萄牙-Portugal";
            coun[159] = "日本-Japan";
            coun[160] = "瑞典-Sweden";
            coun[161] = "瑞士-Switzerland";
            coun[162] = "萨巴-Saba";
            coun[163] = "萨尔瓦多-El Salvador";
            coun[164] = "萨摩亚-Samoa";
            coun[165] = "塞卜泰-Ceuta";
            coun[166] = "塞尔维亚和黑山-Serbia and Montenegro";
            coun[167] = "塞拉利昂-Sierra Leone";
            coun[168] = "塞内加尔-Senegal";
            coun[169] = "塞浦路斯-Cyprus";
            coun[170] = "塞舌尔-Seychelles";
            coun[171] = "沙特阿拉伯-Saudi Arabia";
            coun[172] = "社会群岛-Society Is";
            coun[173] = "圣多美和普林西比-Sao Tome & Principe";
            coun[174] = "圣卢西亚-Saint Lucia";
            coun[175] = "圣马丁岛-Saint Martin Is";
            coun[176] = "圣马力诺-San Marino";
            coun[177] = "圣皮埃尔和密克隆-St.Pierre and Miquelon";
            coun[178] = "圣其茨-尼维斯-St. Kitts-Nevis";
            coun[179] = "圣文森特和格林纳丁斯-Saint Vincent & Grenadines";
            coun[180] = "斯里兰卡-Sri Lanka";
            coun[181] = "斯洛伐克-Slovak Rep";
            coun[182] = "斯洛文尼亚-Slovenia Rep";
            coun[183] = "斯威士兰-Swaziland";
            coun[184] = "苏丹-Sudan";
            coun[185] = "苏里南-Suriname";
            coun[186] = "所罗门群岛-Solomon Is";
            coun[187] = "索马里-Somalia";
            coun[188] = "塔吉克斯坦-Tadzhikistan";
            coun[189] = "泰国-Thailand";
            coun[190] = "坦桑尼亚-Tanzania";
            coun[191] = "汤加-Tonga";
            coun[192] = "特克斯和凯科斯群岛-Turks & Caicos Is";
            coun[193] = "特立尼达和多巴哥-Trinidad & Tobago";
            coun[194] = "突尼斯-Tunisia";
            coun[195] = "图瓦卢-Tuvalu";
            coun[196] = "土阿莫土群岛-Tuamotu Is";
            coun[197] = "土布艾群岛-Tubai Is";
            coun[198] = "土耳其-Turkey";
            coun[199] = "土库曼斯坦-Turkmenistan";
            coun[200] = "瓦利斯和浮图纳-Wallis and Futuna";
            coun[201] = "瓦努阿图-Vanuatu";
            coun[202] = "危地马拉-Guatemala";
            coun[203] = "委内瑞拉-Venezuela";
            coun[204] = "文莱-Brunei";
            coun[205] = "乌干达-Uganda";
            coun[206] = "乌克兰-Ukraine";
            coun[207] = "乌拉圭-Uruguay";
            coun[208] = "乌兹别克斯坦-Uzbekstan";
            coun[209] = "西班牙-Spain";
            coun[210] = "西撒哈拉-Western Sahara";
            coun[211] = "希腊-Greece";
            coun[212] = "新加坡-Singapore";
            coun[213] = "新喀里多尼亚-New Caledonia";
            coun[214] = "新西兰-New Zealand";
            coun[215] = "匈牙利-Hungary";
            coun[216] = "叙利亚-Syrian";
            coun[217] = "牙买加-Jamaica";
            coun[218] = "亚美尼亚-Armenia";
            coun[219] = "亚洲其他国家(地区)-Oth. Asia nes";
            coun[220] = "也门共和国-Republic of Yemen";
            coun[221] = "伊拉克-Iraq";
            coun[222] = "伊朗-Iran";
            coun[223] = "以色列-Israel";
            coun[224] = "意大利-Italy";
            coun[225] = "印度-India";
            coun[226] = "印度尼西亚-Indonesia";
            coun[227] = "英国-United Kingdom";
            coun[228] = "英属维尔京群岛-Br. Virgin Is";
            coun[229] = "约旦-Jordan";
            coun[230] = "越南-Vietnam";
            coun[231] = "赞比亚-Zambia";
            coun[232] = "乍得-Chad";
            coun[233] = "直布罗陀-Gibraltar";
            coun[234] = "智利-Chile";
            coun[235] = "中非共和国-Central African Rep.";
            coun[236] = "中国-China";
            coun[237] = "中国澳门-Macau";
            coun[238] = "中国台湾-Taiwan prov.";
            coun[239] = "中国香港-Hong Kong";
            // The final entry is Chinese text only, with no hyphen. It pairs with counid[240] =
            // "999".
            coun[240] = "中性包装原产国别";

            // The codes are assigned in the same index order as the names above, not in code
            // order. Reordering or inserting into only one of the two lists shifts every later
            // pair. For example, inserting a name at index 10 would make Ethiopia take Ireland's
            // code "306".
            counid[0] = "1000";
            counid[1] = "313";
            counid[2] = "201";
            counid[3] = "101";
            counid[4] = "402";
            counid[5] = "138";
            counid[6] = "403";
            counid[7] = "126";
            counid[8] = "339";
            counid[9] = "215";
            counid[10] = "217";
            counid[11] = "306";
            counid[12] = "334";
            counid[13] = "314";
            counid[14] = "202";
            counid[15] = "401";
            counid[16] = "315";
            counid[17] = "601";
            counid[18] = "405";
            counid[19] = "611";
            counid[20] = "404";
            counid[21] = "127";
            counid[22] = "433";
            counid[23] = "128";
            counid[24] = "102";
            counid[25] = "432";
            counid[26] = "410";
            counid[27] = "340";
            counid[28] = "504";
            counid[29] = "316";
            counid[30] = "599";
            counid[31] = "203";
            counid[32] = "301";
            counid[33] = "322";
            counid[34] = "435";
            counid[35] = "327";
            counid[36] = "355";
            counid[37] = "408";
            counid[38] = "406";
            counid[39] = "204";
            counid[40] = "409";
            counid[41] = "104";
            counid[42] = "251";
            counid[43] = "205";
            counid[44] = "109";
            counid[45] = "216";
            counid[46] = "699";
            counid[47] = "302";
            counid[48] = "304";
            counid[49] = "144";
            counid[50] = "248";
            counid[51] = "418";
            counid[52] = "414";
            counid[53] = "344";
            counid[54] = "419";
            counid[55] = "258";
            counid[56] = "305";
            counid[57] = "357";
            counid[58] = "623";
            counid[59] = "420";
            counid[60] = "356";
            counid[61] = "299";
            counid[62] = "129";
            counid[63] = "603";
            counid[64] = "318";
            counid[65] = "208";
            counid[66] = "604";
            counid[67] = "219";
            counid[68] = "213";
            counid[69] = "413";
            counid[70] = "415";
            counid[71] = "421";
            counid[72] = "503";
            counid[73] = "337";
            counid[74] = "416";
            counid[75] = "422";
            counid[76] = "424";
            counid[77] = "701";
            counid[78] = "145";
            counid[79] = "425";
            counid[80] = "133";
            counid[81] = "309";
            counid[82] = "449";
            counid[83] = "426";
            counid[84] = "618";
            counid[85] = "214";
            counid[86] = "146";
            counid[87] = "222";
            counid[88] = "221";
            counid[89] = "501";
            counid[90] = "207";
            counid[91] = "220";
            counid[92] = "218";
            counid[93] = "107";
            counid[94] = "352";
            counid[95] = "254";
            counid[96] = "206";
            counid[97] = "130";
            counid[98] = "411";
            counid[99] = "212";
            counid[100] = "223";
            counid[101] = "118";
            counid[102] = "351";
            counid[103] = "224";
            counid[104] = "602";
            counid[105] = "417";
            counid[106] = "499";
            counid[107] = "335";
            counid[108] = "255";
            counid[109] = "119";
            counid[110] = "120";
            counid[111] = "336";
            counid[112] = "225";
            counid[113] = "226";
            counid[114] = "702";
            counid[115] = "323";
            counid[116] = "237";
            counid[117] = "308";
            counid[118] = "238";
            counid[119] = "328";
            counid[120] = "227";
            counid[121] = "123";
            counid[122] = "324";
            counid[123] = "605";
            counid[124] = "228";
            counid[125] = "122";
            counid[126] = "229";
            counid[127] = "354";
            counid[128] = "621";
            counid[129] = "428";
            counid[130] = "259";
            counid[131] = "231";
            counid[132] = "230";
            counid[133] = "256";
            counid[134] = "502";
            counid[135] = "124";
            counid[136] = "430";
            counid[137] = "103";
            counid[138] = "434";
            counid[139] = "620";
            counid[140] = "106";
            counid[141] = "252";
            counid[142] = "343";
            counid[143] = "232";
            counid[144] = "325";
            counid[145] = "233";
            counid[146] = "429";
            counid[147] = "234";
            counid[148] = "244";
            counid[149] = "606";
            counid[150] = "125";
            counid[151] = "431";
            counid[152] = "235";
            counid[153] = "236";
            counid[154] = "326";
            counid[155] = "610";
            counid[156] = "399";
            counid[157] = "622";
            counid[158] = "311";
            counid[159] = "116";
            counid[160] = "330";
            counid[161] = "331";
            counid[162] = "436";
            counid[163] = "440";
            counid[164] = "617";
            counid[165] = "210";
            counid[166] = "349";
            counid[167] = "242";
            counid[168] = "240";
            counid[169] = "108";
            counid[170] = "241";
            counid[171] = "131";
            counid[172] = "612";
            counid[173] = "239";
            counid[174] = "437";
            counid[175] = "438";
            counid[176] = "329";
            counid[177] = "448";
            counid[178] = "447";
            counid[179] = "439";
            counid[180] = "134";
            counid[181] = "353";
            counid[182] = "350";
            counid[183] = "257";
            counid[184] = "246";
            counid[185] = "441";
            counid[186] = "613";
            counid[187] = "243";
            counid[188] = "147";
            counid[189] = "136";
            counid[190] = "247";
            counid[191] = "614";
            counid[192] = "443";
            counid[193] = "442";
            counid[194] = "249";
            counid[195] = "619";
            counid[196] = "615";
            counid[197] = "616";
            counid[198] = "137";
            counid[199] = "148";
            counid[200] = "625";
            counid[201] = "608";
            counid[202] = "423";
            counid[203] = "445";
            counid[204] = "105";
            counid[205] = "250";
            counid[206] = "347";
            counid[207] = "444";
            counid[208] = "149";
            counid[209] = "312";
            counid[210] = "245";
            counid[211] = "310";
            counid[212] = "132";
            counid[213] = "607";
            counid[214] = "609";
            counid[215] = "321";
            counid[216] = "135";
            counid[217] = "427";
            counid[218] = "338";
            counid[219] = "199";
            counid[220] = "139";
            counid[221] = "114";
            counid[222] = "113";
            counid[223] = "115";
            counid[224] = "307";
            counid[225] = "111";
            counid[226] = "112";
            counid[227] = "303";
            counid[228] = "446";
            counid[229] = "117";
            counid[230] = "141";
            counid[231] = "253";
            counid[232] = "211";
            counid[233] = "320";
            counid[234] = "412";
            counid[235] = "209";
            counid[236] = "142";
            counid[237] = "121";
            counid[238] = "143";
            counid[239] = "110";
            counid[240] = "999";
        }

    }
    /// <summary>
    /// Table of 32 place names with ids, built on the same parallel-array pattern as Country.
    /// Unlike Country, its catch-all label entry is the last element rather than the first. Its
    /// constructor is internal, so only code in the same assembly can create an instance.
    /// </summary>
    internal class Address<T>
    {
        /// <summary>
        /// Indices 0 through 30 hold place names. Index 31 holds a generic label rather than a
        /// single place. Any code that walks the array in order reaches that label last.
        /// </summary>
        internal string[] address;
        /// <summary>
        /// For indices 0 through 30, the id is the index plus one written as a decimal string. For
        /// example, address[9] pairs with addressid[9] = "10". Index 31 breaks this rule with "00".
        /// </summary>
        internal string[] addressid;

        /// <summary>
        /// Assigns all 32 slots in both arrays, so no element is left null. Each call builds new
        /// arrays with identical contents.
        /// </summary>
        internal Address()
        {
            // Both arrays are sized to exactly 32, which matches indices 0 to 31 used below.
            // Adding a place requires raising both sizes and keeping the label entry's position in
            // mind, because it currently sits at the end.
            address = new string[32];
            addressid = new string[32];
            address[0] = "北京市";
            address[1] = "上海市";
            address[2] = "天津市";
            address[3] = "河北省";
            address[4] = "山西省";
            address[5] = "内蒙古自治区";
            address[6] = "辽宁省";
            address[7] = "吉林省";
            address[8] = "黑龙江省";
            address[9] = "江苏省";
            address[10] = "浙江省";
            address[11] = "安徽省";
            address[12] = "福建省";
            address[13] = "江西省";
            address[14] = "山东省";
            address[15] = "河南省";
            address[16] = "湖北省";
            address[17] = "湖南省";
            address[18] = "广东省";
            address[19] = "广西壮族自治区";
            address[20] = "海南省";
            address[21] = "重庆市";
            address[22] = "四川省";
            address[23] = "贵州省";
            address[24] = "云南省";
            address[25] = "西藏自治区";
            address[26] = "陕西省";
            address[27] = "甘肃省";
            address[28] = "青海省";
            address[29] = "宁夏回族自治区";
            address[30] = "新疆维吾尔自治区";
            // The label entry is placed last rather than at index 0. Inserting a new place before
            // it moves it to a new index, and any code that finds it by position must then change.
            address[31] = "省/直辖市";
            // The ids are strings, so "00" and "0" compare as different values. Comparing with an
            // integer requires parsing, and int.Parse("00") yields 0, which no other entry uses. A
            // numeric comparison therefore still picks out the label entry uniquely.
            addressid[0] = "1";
            addressid[1] = "2";
            addressid[2] = "3";
            addressid[3] = "4";
            addressid[4] = "5";
            addressid[5] = "6";
            addressid[6] = "7";
            addressid[7] = "8";
            addressid[8] = "9";
            addressid[9] = "10";
            addressid[10] = "11";
            addressid[11] = "12";
            addressid[12] = "13";
            addressid[13] = "14";
            addressid[14] = "15";
            addressid[15] = "16";
            addressid[16] = "17";
            addressid[17] = "18";
            addressid[18] = "19";
            addressid[19] = "20";
            addressid[20] = "21";
            addressid[21] = "22";
            addressid[22] = "23";
            addressid[23] = "24";
            addressid[24] = "25";
            addressid[25] = "26";
            addressid[26] = "27";
            addressid[27] = "28";
            addressid[28] = "29";
            addressid[29] = "30";
            addressid[30] = "31";
            // This is the only id that does not equal its index plus one (31 + 1 would give "32").
            // Code that derives an id by adding one to the index gets this entry wrong.
            addressid[31]="00";
        }
    }
    /// <summary>
    /// Table of 20 category labels held in a single array, with no separate id array. An entry's
    /// position is the only key available for identifying it. Like Address, its constructor is
    /// internal to the assembly.
    /// </summary>
    internal class Fenlei<T>
    {
        /// <summary>
        /// Because no id array exists, the index itself serves as each category's identifier.
        /// Inserting, removing or reordering a label shifts every later category to a new index.
        /// For example, inserting at index 5 would move the entry now at 5 to 6, and so on through
        /// index 19.
        /// </summary>
        internal string[] Categories;
        /// <summary>
        /// Fills all 20 slots, indices 0 through 19, so no element is left null. Every instance
        /// gets the same contents in the same order.
        /// </summary>
        internal Fenlei()
        {
            // The size must equal the number of labels assigned below. Assigning Categories[20]
            // without raising it throws IndexOutOfRangeException, while raising it without adding
            // labels leaves null elements at the end.
            Categories = new string[20];
            Categories[0] = "采矿业";
            Categories[1] = "电力、燃气及水的生产和供应业";
            Categories[2] = "房地产业";
            Categories[3] = "公共管理和社会组织";
            Categories[4] = "国际组织";
            Categories[5] = "建筑业";
            Categories[6] = "交通运输、仓储和邮政业";
            Categories[7] = "教育";
            Categories[8] = "金融业";
            Categories[9] = "居民服务和其他服务业";
            Categories[10] = "科学研究、技术服务和地质勘查业";
            Categories[11] = "农、林、牧、渔业";
            Categories[12] = "批发和零售业";
            Categories[13] = "水利、环境和公共设施管理业";
            Categories[14] = "卫生、社会保障和社会福利业";
            Categories[15] = "文化、体育和娱乐业";
            Categories[16] = "信息传输、计算机服务和软件业";
            Categories[17] = "制造业";
            Categories[18] = "住宿和餐饮业";
            Categories[19] = "租赁和商务服务业";
        }
    }
}
