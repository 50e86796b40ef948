/*
 * Computes a 16-bit checksum from a lookup table over byte frames, and checks received frames
 * against it. The constructor fills a 512-byte table that both crc16 overloads read. Each input
 * byte picks an index: the first half of the table updates the running high byte, and the second
 * half supplies the next low byte. One overload returns the checksum as an int, the other as the
 * four bytes from BitConverter. kontrol finds a 0xFE marker in a received byte list, runs the byte
 * overload over the data between position 1 and the checksum pair, and compares the result with
 * the two bytes just before the marker. The table is complete before any crc16 call, because the
 * constructor runs before any method can be reached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Holds no state besides the lookup table, and nothing after the constructor writes to it, so
    /// one instance can serve any number of checksum calls.
    /// </summary>
    public class CRC_Modbus
    {
        /// <summary>
        /// The table is read in two halves indexed by the same value: entries 0–255 are XORed into
        /// the running high byte, and entries 256–511 become the next low byte. The index is always
        /// 0–255, so index + 256 stays inside the 512-byte array.
        /// </summary>
        byte[] crc_table = new byte[512];

        /// <summary>
        /// Sets each of the 512 entries explicitly, including the zero ones, so no entry relies on
        /// the array's default. Changing any value changes every checksum both crc16 overloads
        /// produce and every result of kontrol.
        /// </summary>
        public CRC_Modbus()
        {
            this.crc_table[0] = 0;
            this.crc_table[1] = 193;
            this.crc_table[2] = 129;
            this.crc_table[3] = 64;
            this.crc_table[4] = 1;
            this.crc_table[5] = 192;
            this.crc_table[6] = 128;
            this.crc_table[7] = 65;
            this.crc_table[8] = 1;
            this.crc_table[9] = 192;
            this.crc_table[10] = 128;
            this.crc_table[11] = 65;
            this.crc_table[12] = 0;
            this.crc_table[13] = 193;
            this.crc_table[14] = 129;
            this.crc_table[15] = 64;
            this.crc_table[16] = 1;
            this.crc_table[17] = 192;
            this.crc_table[18] = 128;
            this.crc_table[19] = 65;
            this.crc_table[20] = 0;
            this.crc_table[21] = 193;
            this.crc_table[22] = 129;
            this.crc_table[23] = 64;
            this.crc_table[24] = 0;
            this.crc_table[25] = 193;
            this.crc_table[26] = 129;
            this.crc_table[27] = 64;
            this.crc_table[28] = 1;
            this.crc_table[29] = 192;
            this.crc_table[30] = 128;
            this.crc_table[31] = 65;
            this.crc_table[32] = 1;
            this.crc_table[33] = 192;
            this.crc_table[34] = 128;
            this.crc_table[35] = 65;
            this.crc_table[36] = 0;
            this.crc_table[37] = 193;
            this.crc_table[38] = 129;
            this.crc_table[39] = 64;
            this.crc_table[40] = 0;
            this.crc_table[41] = 193;
            this.crc_table[42] = 129;
            this.crc_table[43] = 64;
            this.crc_table[44] = 1;
            this.crc_table[45] = 192;
            this.crc_table[46] = 128;
            this.crc_table[47] = 65;
            this.crc_table[48] = 0;
            this.crc_table[49] = 193;
            this.crc_table[50] = 129;
            this.crc_table[51] = 64;
            this.crc_table[52] = 1;
            this.crc_table[53] = 192;
            this.crc_table[54] = 128;
            this.crc_table[55] = 65;
            this.crc_table[56] = 1;
            this.crc_table[57] = 192;
            this.crc_table[58] = 128;
            this.crc_table[59] = 65;
            this.crc_table[60] = 0;
            this.crc_table[61] = 193;
            this.crc_table[62] = 129;
            this.crc_table[63] = 64;
            this.crc_table[64] = 1;
            this.crc_table[65] = 192;
            this.crc_table[66] = 128;
            this.crc_table[67] = 65;
            this.crc_table[68] = 0;
            this.crc_table[69] = 193;
            this.crc_table[70] = 129;
            this.crc_table[71] = 64;
            this.crc_table[72] = 0;
            this.crc_table[73] = 193;
            this.crc_table[74] = 129;
            this.crc_table[75] = 64;
            this.crc_table[76] = 1;
            this.crc_table[77] = 192;
            this.crc_table[78] = 128;
            this.crc_table[79] = 65;
            this.crc_table[80] = 0;
            this.crc_table[81] = 193;
            this.crc_table[82] = 129;
            this.crc_table[83] = 64;
            this.crc_table[84] = 1;
            this.crc_table[85] = 192;
            this.crc_table[86] = 128;
            this.crc_table[87] = 65;
            this.crc_table[88] = 1;
            this.crc_table[89] = 192;
            this.crc_table[90] = 128;
            this.crc_table[91] = 65;
            this.crc_table[92] = 0;
            this.crc_table[93] = 193;
            this.crc_table[94] = 129;
            this.crc_table[95] = 64;
            this.crc_table[96] = 0;
            this.crc_table[97] = 193;
            this.crc_table[98] = 129;
            this.crc_table[99] = 64;
            this.crc_table[100] = 1;
            this.crc_table[101] = 192;
            this.crc_table[102] = 128;
            this.crc_table[103] = 65;
            this.crc_table[104] = 1;
            this.crc_table[105] = 192;
            this.crc_table[106] = 128;
            this.crc_table[107] = 65;
            this.crc_table[108] = 0;
            this.crc_table[109] = 193;
            this.crc_table[110] = 129;
            this.crc_table[111] = 64;
            this.crc_table[112] = 1;
            this.crc_table[113] = 192;
            this.crc_table[114] = 128;
            this.crc_table[115] = 65;
            this.crc_table[116] = 0;
            this.crc_table[117] = 193;
            this.crc_table[118] = 129;
            this.crc_table[119] = 64;
            this.crc_table[120] = 0;
            this.crc_table[121] = 193;
            this.crc_table[122] = 129;
            this.crc_table[123] = 64;
            this.crc_table[124] = 1;
            this.crc_table[125] = 192;
            this.crc_table[126] = 128;
            this.crc_table[127] = 65;
            this.crc_table[128] = 1;
            this.crc_table[129] = 192;
            this.crc_table[130] = 128;
            this.crc_table[131] = 65;
            this.crc_table[132] = 0;
            this.crc_table[133] = 193;
            this.crc_table[134] = 129;
            this.crc_table[135] = 64;
            this.crc_table[136] = 0;
            this.crc_table[137] = 193;
            this.crc_table[138] = 129;
            this.crc_table[139] = 64;
            this.crc_table[140] = 1;
            this.crc_table[141] = 192;
            this.crc_table[142] = 128;
            this.crc_table[143] = 65;
            this.crc_table[144] = 0;
            this.crc_table[145] = 193;
            this.crc_table[146] = 129;
            this.crc_table[147] = 64;
            this.crc_table[148] = 1;
            this.crc_table[149] = 192;
            this.crc_table[150] = 128;
            this.crc_table[151] = 65;
            this.crc_table[152] = 1;
            this.crc_table[153] = 192;
            this.crc_table[154] = 128;
            this.crc_table[155] = 65;
            this.crc_table[156] = 0;
            this.crc_table[157] = 193;
            this.crc_table[158] = 129;
            this.crc_table[159] = 64;
            this.crc_table[160] = 0;
            this.crc_table[161] = 193;
            this.crc_table[162] = 129;
            this.crc_table[163] = 64;
            this.crc_table[164] = 1;
            this.crc_table[165] = 192;
            this.crc_table[166] = 128;
            this.crc_table[167] = 65;
            this.crc_table[168] = 1;
            this.crc_table[169] = 192;
            this.crc_table[170] = 128;
            this.crc_table[171] = 65;
            this.crc_table[172] = 0;
            this.crc_table[173] = 193;
            this.crc_table[174] = 129;
            this.crc_table[175] = 64;
            this.crc_table[176] = 1;
            this.crc_table[177] = 192;
            this.crc_table[178] = 128;
            this.crc_table[179] = 65;
            this.crc_table[180] = 0;
            this.crc_table[181] = 193;
            this.crc_table[182] = 129;
            this.crc_table[183] = 64;
            this.crc_table[184] = 0;
            this.crc_table[185] = 193;
            this.crc_table[186] = 129;
            this.crc_table[187] = 64;
            this.crc_table[188] = 1;
            this.crc_table[189] = 192;
            this.crc_table[190] = 128;
            this.crc_table[191] = 65;
            this.crc_table[192] = 0;
            this.crc_table[193] = 193;
            this.crc_table[194] = 129;
            this.crc_table[195] = 64;
            this.crc_table[196] = 1;
            this.crc_table[197] = 192;
            this.crc_table[198] = 128;
            this.crc_table[199] = 65;
            this.crc_table[200] = 1;
            this.crc_table[201] = 192;
            this.crc_table[202] = 128;
            this.crc_table[203] = 65;
            this.crc_table[204] = 0;
            this.crc_table[205] = 193;
            this.crc_table[206] = 129;
            this.crc_table[207] = 64;
            this.crc_table[208] = 1;
            this.crc_table[209] = 192;
            this.crc_table[210] = 128;
            this.crc_table[211] = 65;
            this.crc_table[212] = 0;
            this.crc_table[213] = 193;
            this.crc_table[214] = 129;
            this.crc_table[215] = 64;
            this.crc_table[216] = 0;
            this.crc_table[217] = 193;
            this.crc_table[218] = 129;
            this.crc_table[219] = 64;
            this.crc_table[220] = 1;
            this.crc_table[221] = 192;
            this.crc_table[222] = 128;
            this.crc_table[223] = 65;
            this.crc_table[224] = 1;
            this.crc_table[225] = 192;
            this.crc_table[226] = 128;
            this.crc_table[227] = 65;
            this.crc_table[228] = 0;
            this.crc_table[229] = 193;
            this.crc_table[230] = 129;
            this.crc_table[231] = 64;
            this.crc_table[232] = 0;
            this.crc_table[233] = 193;
            this.crc_table[234] = 129;
            this.crc_table[235] = 64;
            this.crc_table[236] = 1;
            this.crc_table[237] = 192;
            this.crc_table[238] = 128;
            this.crc_table[239] = 65;
            this.crc_table[240] = 0;
            this.crc_table[241] = 193;
            this.crc_table[242] = 129;
            this.crc_table[243] = 64;
            this.crc_table[244] = 1;
            this.crc_table[245] = 192;
            this.crc_table[246] = 128;
            this.crc_table[247] = 65;
            this.crc_table[248] = 1;
            this.crc_table[249] = 192;
            this.crc_table[250] = 128;
            this.crc_table[251] = 65;
            this.crc_table[252] = 0;
            this.crc_table[253] = 193;
            this.crc_table[254] = 129;
            this.crc_table[255] = 64;
            // Start of the second half. crc16 reads these entries as table[index + 256] for the
            // new low byte, so each entry here pairs with the entry 256 places earlier.
            this.crc_table[256] = 0;
            this.crc_table[257] = 192;
            this.crc_table[258] = 193;
            this.crc_table[259] = 1;
            this.crc_table[260] = 195;
            this.crc_table[261] = 3;
            this.crc_table[262] = 2;
            this.crc_table[263] = 194;
            this.crc_table[264] = 198;
            this.crc_table[265] = 6;
            this.crc_table[266] = 7;
            this.crc_table[267] = 199;
            this.crc_table[268] = 5;
            this.crc_table[269] = 197;
            this.crc_table[270] = 196;
            this.crc_table[271] = 4;
            this.crc_table[272] = 204;
            this.crc_table[273] = 12;
            this.crc_table[274] = 13;
            this.crc_table[275] = 205;
            this.crc_table[276] = 15;
            this.crc_table[277] = 207;
            this.crc_table[278] = 206;
            this.crc_table[279] = 14;
            this.crc_table[280] = 10;
            this.crc_table[281] = 202;
            this.crc_table[282] = 203;
            this.crc_table[283] = 11;
            this.crc_table[284] = 201;
            this.crc_table[285] = 9;
            this.crc_table[286] = 8;
            this.crc_table[287] = 200;
            this.crc_table[288] = 216;
            this.crc_table[289] = 24;
            this.crc_table[290] = 25;
            this.crc_table[291] = 217;
            this.crc_table[292] = 27;
            this.crc_table[293] = 219;
            this.crc_table[294] = 218;
            this.crc_table[295] = 26;
            this.crc_table[296] = 30;
            this.crc_table[297] = 222;
            this.crc_table[298] = 223;
            this.crc_table[299] = 31;
            this.crc_table[300] = 221;
            this.crc_table[301] = 29;
            this.crc_table[302] = 28;
            this.crc_table[303] = 220;
            this.crc_table[304] = 20;
            this.crc_table[305] = 212;
            this.crc_table[306] = 213;
            this.crc_table[307] = 21;
            this.crc_table[308] = 215;
            this.crc_table[309] = 23;
            this.crc_table[310] = 22;
            this.crc_table[311] = 214;
            this.crc_table[312] = 210;
            this.crc_table[313] = 18;
            this.crc_table[314] = 19;
            this.crc_table[315] = 211;
            this.crc_table[316] = 17;
            this.crc_table[317] = 209;
            this.crc_table[318] = 208;
            this.crc_table[319] = 16;
            this.crc_table[320] = 240;
            this.crc_table[321] = 48;
            this.crc_table[322] = 49;
            this.crc_table[323] = 241;
            this.crc_table[324] = 51;
            this.crc_table[325] = 243;
            this.crc_table[326] = 242;
            this.crc_table[327] = 50;
            this.crc_table[328] = 54;
            this.crc_table[329] = 246;
            this.crc_table[330] = 247;
            this.crc_table[331] = 55;
            this.crc_table[332] = 245;
            this.crc_table[333] = 53;
            this.crc_table[334] = 52;
            this.crc_table[335] = 244;
            this.crc_table[336] = 60;
            this.crc_table[337] = 252;
            this.crc_table[338] = 253;
            this.crc_table[339] = 61;
            this.crc_table[340] = 255;
            this.crc_table[341] = 63;
            this.crc_table[342] = 62;
            this.crc_table[343] = 254;
            this.crc_table[344] = 250;
            this.crc_table[345] = 58;
            this.crc_table[346] = 59;
            this.crc_table[347] = 251;
            this.crc_table[348] = 57;
            this.crc_table[349] = 249;
            this.crc_table[350] = 248;
            this.crc_table[351] = 56;
            this.crc_table[352] = 40;
            this.crc_table[353] = 232;
            this.crc_table[354] = 233;
            this.crc_table[355] = 41;
            this.crc_table[356] = 235;
            this.crc_table[357] = 43;
            this.crc_table[358] = 42;
            this.crc_table[359] = 234;
            this.crc_table[360] = 238;
            this.crc_table[361] = 46;
            this.crc_table[362] = 47;
            this.crc_table[363] = 239;
            this.crc_table[364] = 45;
            this.crc_table[365] = 237;
            this.crc_table[366] = 236;
            this.crc_table[367] = 44;
            this.crc_table[368] = 228;
            this.crc_table[369] = 36;
            this.crc_table[370] = 37;
            this.crc_table[371] = 229;
            this.crc_table[372] = 39;
            this.crc_table[373] = 231;
            this.crc_table[374] = 230;
            this.crc_table[375] = 38;
            this.crc_table[376] = 34;
            this.crc_table[377] = 226;
            this.crc_table[378] = 227;
            this.crc_table[379] = 35;
            this.crc_table[380] = 225;
            this.crc_table[381] = 33;
            this.crc_table[382] = 32;
            this.crc_table[383] = 224;
            this.crc_table[384] = 160;
            this.crc_table[385] = 96;
            this.crc_table[386] = 97;
            this.crc_table[387] = 161;
            this.crc_table[388] = 99;
            this.crc_table[389] = 163;
            this.crc_table[390] = 162;
            this.crc_table[391] = 98;
            this.crc_table[392] = 102;
            this.crc_table[393] = 166;
            this.crc_table[394] = 167;
            this.crc_table[395] = 103;
            this.crc_table[396] = 165;
            this.crc_table[397] = 101;
            this.crc_table[398] = 100;
            this.crc_table[399] = 164;
            this.crc_table[400] = 108;
            this.crc_table[401] = 172;
            this.crc_table[402] = 173;
            this.crc_table[403] = 109;
            this.crc_table[404] = 175;
            this.crc_table[405] = 111;
            this.crc_table[406] = 110;
            this.crc_table[407] = 174;
            this.crc_table[408] = 170;
            this.crc_table[409] = 106;
            this.crc_table[410] = 107;
            this.crc_table[411] = 171;
            this.crc_table[412] = 105;
            this.crc_table[413] = 169;
            this.crc_table[414] = 168;
            this.crc_table[415] = 104;
            this.crc_table[416] = 120;
            this.crc_table[417] = 184;
            this.crc_table[418] = 185;
            this.crc_table[419] = 121;
            this.crc_table[420] = 187;
            this.crc_table[421] = 123;
            this.crc_table[422] = 122;
            this.crc_table[423] = 186;
            this.crc_table[424] = 190;
            this.crc_table[425] = 126;
            this.crc_table[426] = 127;
            this.crc_table[427] = 191;
            this.crc_table[428] = 125;
            this.crc_table[429] = 189;
            this.crc_table[430] = 188;
            this.crc_table[431] = 124;
            this.crc_table[432] = 180;
            this.crc_table[433] = 116;
            this.crc_table[434] = 117;
            this.crc_table[435] = 181;
            this.crc_table[436] = 119;
            this.crc_table[437] = 183;
            this.crc_table[438] = 182;
            this.crc_table[439] = 118;
            this.crc_table[440] = 114;
            this.crc_table[441] = 178;
            this.crc_table[442] = 179;
            this.crc_table[443] = 115;
            this.crc_table[444] = 177;
            this.crc_table[445] = 113;
            this.crc_table[446] = 112;
            this.crc_table[447] = 176;
            this.crc_table[448] = 80;
            this.crc_table[449] = 144;
            this.crc_table[450] = 145;
            this.crc_table[451] = 81;
            this.crc_table[452] = 147;
            this.crc_table[453] = 83;
            this.crc_table[454] = 82;
            this.crc_table[455] = 146;
            this.crc_table[456] = 150;
            this.crc_table[457] = 86;
            this.crc_table[458] = 87;
            this.crc_table[459] = 151;
            this.crc_table[460] = 85;
            this.crc_table[461] = 149;
            this.crc_table[462] = 148;
            this.crc_table[463] = 84;
            this.crc_table[464] = 156;
            this.crc_table[465] = 92;
            this.crc_table[466] = 93;
            this.crc_table[467] = 157;
            this.crc_table[468] = 95;
            this.crc_table[469] = 159;
            this.crc_table[470] = 158;
            this.crc_table[471] = 94;
            this.crc_table[472] = 90;
            this.crc_table[473] = 154;
            this.crc_table[474] = 155;
            this.crc_table[475] = 91;
            this.crc_table[476] = 153;
            this.crc_table[477] = 89;
            this.crc_table[478] = 88;
            this.crc_table[479] = 152;
            this.crc_table[480] = 136;
            this.crc_table[481] = 72;
            this.crc_table[482] = 73;
            this.crc_table[483] = 137;
            this.crc_table[484] = 75;
            this.crc_table[485] = 139;
            this.crc_table[486] = 138;
            this.crc_table[487] = 74;
            this.crc_table[488] = 78;
            this.crc_table[489] = 142;
            this.crc_table[490] = 143;
            this.crc_table[491] = 79;
            this.crc_table[492] = 141;
            this.crc_table[493] = 77;
            this.crc_table[494] = 76;
            this.crc_table[495] = 140;
            this.crc_table[496] = 68;
            this.crc_table[497] = 132;
            this.crc_table[498] = 133;
            this.crc_table[499] = 69;
            this.crc_table[500] = 135;
            this.crc_table[501] = 71;
            this.crc_table[502] = 70;
            this.crc_table[503] = 134;
            this.crc_table[504] = 130;
            this.crc_table[505] = 66;
            this.crc_table[506] = 67;
            this.crc_table[507] = 131;
            this.crc_table[508] = 65;
            this.crc_table[509] = 129;
            this.crc_table[510] = 128;
            this.crc_table[511] = 64;
        }
        /// <summary>
        /// Turns a command string into bytes with ASCIIEncoding, one byte per character. Characters
        /// outside the ASCII range come out as '?' bytes, so the array length always equals the
        /// string length.
        /// </summary>
        byte[] cevirByte(string Komut)
        {
            ASCIIEncoding enc = new ASCIIEncoding();
            return enc.GetBytes(Komut);
        }
        /// <summary>
        /// Runs the table-driven checksum over the first Length bytes of modbusframe and packs it
        /// into an int as high byte times 256 plus low byte, so the result is always 0–65535. A
        /// Length larger than the array throws IndexOutOfRangeException, and a Length of zero or
        /// less skips the loop and returns 0. Example with frame {1}: index = 0 ^ 1 = 1, crc_high =
        /// 0 ^ table[1] = 193, crc_low = table[257] = 192, result = 193 * 256 + 192 = 49600.
        /// </summary>
        public int crc16(byte[] modbusframe, int Length)
        {
            int i, crc_low, crc_high, index;


            // Both bytes start at zero, so a frame holding a single zero byte also yields 0,
            // because table[0] and table[256] are both 0.
            crc_high = 0;
            crc_low = 0;
            // appropriate CRC for protocol and command typed
            for (i = 0; i < Length; i++)
            {
                // crc_high and the frame byte are both 0–255, so index is 0–255. crc_high stays in
                // that range because it is built only from crc_low and a table byte, both of which
                // fit in a byte.
                index = crc_high ^ modbusframe[i];
                // The old low byte moves into the high position, mixed with the first-half entry.
                // This line must read crc_low before the next line overwrites it, or the old low
                // byte would be lost.
                crc_high = crc_low ^ this.crc_table[index];
                // The new low byte comes from the second half alone, so the previous low byte
                // carries forward only through the XOR on the line above.
                crc_low = this.crc_table[index + 256];
            }

            // Shifting the high byte by 8 and adding the low byte cannot overlap, because crc_low
            // is at most 255.
            return (int)((crc_high << 8) + crc_low);

        }
        /// <summary>
        /// Same loop as the int overload, but returns the packed result as bytes from
        /// BitConverter.GetBytes, in the host's byte order. On a little-endian host element 0 is
        /// the low byte and element 1 the high byte, and kontrol reads exactly those two elements.
        /// </summary>
        public byte[] crc16(byte[] modbusframe, int Length, bool byteVer)
        {
            // The loop below repeats the int overload's loop; any change to the algorithm must be
            // made in both places so the two overloads keep giving the same value.
            int i, crc_low, crc_high, index;


            int result;
            crc_high = 0;
            crc_low = 0;
            // appropriate CRC for protocol and command typed
            for (i = 0; i < Length; i++)
            {
                index = crc_high ^ modbusframe[i];
                crc_high = crc_low ^ this.crc_table[index];
                crc_low = this.crc_table[index + 256];
            }
            result = (int)((crc_high << 8) + crc_low);
            // BitConverter.GetBytes on an int always returns four bytes. The upper two are zero
            // here because result is at most 65535.
            return BitConverter.GetBytes(result);
        }

        /// <summary>
        /// Checks a received frame held in deger. It scans positions 1 to Count - 4 for the first
        /// 0xFE and treats position 0 as outside the checksum. The data are taken from position 1
        /// up to three places before the marker, and the two bytes just before the marker hold the
        /// expected checksum, high byte first. If the marker sits at position 9 or lower, it
        /// returns true early without computing any checksum.
        /// </summary>
        public bool kontrol(List<byte> deger)
        {
            int i;
            byte[] kontrol = new byte[0];
            byte[] cek = new byte[4];


            int iSonuc = 0;
            // The loop runs for i = 0 to Count - 5 and inspects deger[i + 1], so iSonuc always
            // equals i + 1, the position being inspected. With no marker, iSonuc ends at Count - 4
            // (0 when Count is below 5). In that case the data are deger[1] to deger[Count - 4],
            // deger[Count - 3] is compared with the high byte, deger[Count - 2] with the low byte,
            // and the last item is not read.
            for (i = 0; i < deger.Count - 4; i++)
            {
                iSonuc++;
                // Only the first 0xFE counts. A data byte equal to 0xFE earlier in the list is
                // taken as the marker, and every later position shifts with it.
                if (deger[i + 1] == (byte)0xfe)
                {

                    // A marker found at positions 1–9 makes the method return true at once, so
                    // such frames are accepted without any checksum comparison.
                    if (iSonuc < 10)
                    {
                        return true;
                    }
                    // With the marker at position m, iSonuc becomes m - 3, the number of data
                    // bytes from position 1 up to the checksum pair. Example: a marker at 12 gives
                    // iSonuc 9, data at positions 1–9 and the checksum at positions 10 and 11.
                    iSonuc = iSonuc - 3;//3 de bayt sonrasındaki crcyi bulunuyor
                    break;
                }

            }
            // Sized to the data length worked out above. A list with no marker and fewer than five
            // items gives a zero-length array.
            kontrol = new byte[iSonuc];

            // Copies deger[1] through deger[iSonuc] into kontrol, so position 0 never enters the
            // checksum.
            for (i = 0; i < iSonuc; i++)
            {
                kontrol[i] = deger[i + 1];
                if (deger[i + 1] == (byte)0xFE)
                {
                    break;
                }
            }




            // Checksum of the data bytes as four bytes. On a little-endian host cek[0] is the low
            // byte and cek[1] the high byte.
            cek= this.crc16(kontrol, kontrol.Length, true);

            // deger[iSonuc + 1], two places before the marker, must match the high byte, and
            // deger[iSonuc + 2], just before the marker, must match the low byte. In the
            // marker-at-12 example, deger[10] must equal cek[1] and deger[11] must equal cek[0].
            // With fewer than five items iSonuc is 0, so this reads deger[1] and deger[2], which
            // throws ArgumentOutOfRangeException when the list holds fewer than three.
            if (deger[iSonuc + 2] == cek[0] && deger[iSonuc+1]==cek[1])
                return true;
            // A mismatch in either checksum byte rejects the frame.
            return false;
        }
    }
}
