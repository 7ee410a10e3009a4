/*
 * Derives a goalie's ratings from stored attributes, then reports and saves them. The single
 * method reads and writes only class-level fields and declares no locals. It reads the league and
 * st keys, the value in procentbroskovfield, ves (the log prints it in kilograms), the HEIG line
 * in a40, the STYL line in a58 and vozrast. From these it builds one base number, o_goal, and
 * blends nearly every rating from it. Each rating is clamped to 50..99 and an overall average is
 * taken. Results go to an optional log.txt, to attributes.nv2, optionally to the file named by
 * nv2_file, and to RatingsBox. Several fields, such as heig2 and toug, are reused after being
 * overwritten, so the order of statements matters.
 */
using Pabc = PABCSystem.PABCSystem;

namespace overall_editor_9
{
    public partial class overall_editor_9
    {
        /// <summary>
        /// The fields it reads must already be loaded: a40, a58, ves, vozrast, league, st, auto,
        /// lang, log, my_system, x_open, and every aN line it copies into the output files. Some
        /// fields are only clamped and printed for the st-above-0 layout, such as o, ac, dek, bal,
        /// con and face. These keep whatever values they held on entry, because nothing here
        /// assigns them. Nothing is returned; all results land in class fields, files and
        /// RatingsBox.
        /// </summary>
        public static void myclickvratari()
        {
            // The combined key league*10+st picks the base o_goal, so only multiples of ten from
            // 10 to 300 match. For example, league 3 with st 0 gives key 30 and o_goal 82. Any
            // other key sets nothing, including every key where st is not a multiple of ten, and
            // o_goal keeps the value it had before the call. The running example in these comments
            // uses league 3, st 0, a procentbroskovfield value of 90, ves 101, HEIG=100 and
            // vozrast 22.
            if (league*10+st == 10) o_goal = 88;
            if (league*10+st == 20) o_goal = 86;
            if (league*10+st == 30) o_goal = 82;
            if (league*10+st == 40) o_goal = 77;
            if (league*10+st == 50) o_goal = 80;
            if (league*10+st == 60) o_goal = 82;
            if (league*10+st == 70) o_goal = 82;
            if (league*10+st == 80) o_goal = 81;
            if (league*10+st == 90) o_goal = 80;
            if (league*10+st == 100) o_goal = 79;
            if (league*10+st == 110) o_goal = 78;
            if (league*10+st == 120) o_goal = 77;
            if (league*10+st == 130) o_goal = 76;
            if (league*10+st == 140) o_goal = 75;
            if (league*10+st == 150) o_goal = 74;
            if (league*10+st == 160) o_goal = 73;
            if (league*10+st == 170) o_goal = 72;
            if (league*10+st == 180) o_goal = 71;
            if (league*10+st == 190) o_goal = 70;
            if (league*10+st == 200) o_goal = 69;
            if (league*10+st == 210) o_goal = 68;
            if (league*10+st == 220) o_goal = 67;
            if (league*10+st == 230) o_goal = 66;
            if (league*10+st == 240) o_goal = 65;
            if (league*10+st == 250) o_goal = 64;
            if (league*10+st == 260) o_goal = 63;
            if (league*10+st == 270) o_goal = 62;
            if (league*10+st == 280) o_goal = 61;
            // The last two keys break the one-point-per-step descent of the keys before them: 290
            // maps to 73 and 300 maps to 90.
            if (league*10+st == 290) o_goal = 73;
            if (league*10+st == 300) o_goal = 90;

            // Shifts o_goal by the value in procentbroskovfield, with 92 as the neutral point.
            // Each step above 92 adds one or two points, up to +8 for anything over 98. Each step
            // below subtracts a little over one point. In the running example, 82 with a value of
            // 90 becomes 80. The checks compare exact numbers, so a fractional value that is not
            // above 98, not below 51 and not equal to a listed number gets no adjustment.
            if (procentbroskovfield.Value > 98) o_goal = o_goal + 8;
            if (procentbroskovfield.Value == 98) o_goal = o_goal + 7;
            if (procentbroskovfield.Value == 97) o_goal = o_goal + 6;
            if (procentbroskovfield.Value == 96) o_goal = o_goal + 4;
            if (procentbroskovfield.Value == 95) o_goal = o_goal + 3;
            if (procentbroskovfield.Value == 94) o_goal = o_goal + 2;
            if (procentbroskovfield.Value == 93) o_goal = o_goal + 1;
            if (procentbroskovfield.Value == 92) o_goal = o_goal + 0;
            if (procentbroskovfield.Value == 91) o_goal = o_goal - 1;
            if (procentbroskovfield.Value == 90) o_goal = o_goal - 2;
            if (procentbroskovfield.Value == 89) o_goal = o_goal - 3;
            if (procentbroskovfield.Value == 88) o_goal = o_goal - 5;
            if (procentbroskovfield.Value == 87) o_goal = o_goal - 6;
            if (procentbroskovfield.Value == 86) o_goal = o_goal - 7;
            if (procentbroskovfield.Value == 85) o_goal = o_goal - 9;
            if (procentbroskovfield.Value == 84) o_goal = o_goal - 10;
            if (procentbroskovfield.Value == 83) o_goal = o_goal - 11;
            if (procentbroskovfield.Value == 82) o_goal = o_goal - 13;
            if (procentbroskovfield.Value == 81) o_goal = o_goal - 14;
            if (procentbroskovfield.Value == 80) o_goal = o_goal - 15;
            if (procentbroskovfield.Value == 79) o_goal = o_goal - 17;
            if (procentbroskovfield.Value == 78) o_goal = o_goal - 18;
            if (procentbroskovfield.Value == 77) o_goal = o_goal - 19;
            if (procentbroskovfield.Value == 76) o_goal = o_goal - 20;
            if (procentbroskovfield.Value == 75) o_goal = o_goal - 22;
            if (procentbroskovfield.Value == 74) o_goal = o_goal - 23;
            if (procentbroskovfield.Value == 73) o_goal = o_goal - 24;
            if (procentbroskovfield.Value == 72) o_goal = o_goal - 26;
            if (procentbroskovfield.Value == 71) o_goal = o_goal - 27;
            if (procentbroskovfield.Value == 70) o_goal = o_goal - 28;
            if (procentbroskovfield.Value == 69) o_goal = o_goal - 30;
            if (procentbroskovfield.Value == 68) o_goal = o_goal - 31;
            if (procentbroskovfield.Value == 67) o_goal = o_goal - 32;
            if (procentbroskovfield.Value == 66) o_goal = o_goal - 34;
            if (procentbroskovfield.Value == 65) o_goal = o_goal - 35;
            if (procentbroskovfield.Value == 64) o_goal = o_goal - 36;
            if (procentbroskovfield.Value == 63) o_goal = o_goal - 38;
            if (procentbroskovfield.Value == 62) o_goal = o_goal - 39;
            if (procentbroskovfield.Value == 61) o_goal = o_goal - 40;
            if (procentbroskovfield.Value == 60) o_goal = o_goal - 42;
            if (procentbroskovfield.Value == 59) o_goal = o_goal - 42;
            if (procentbroskovfield.Value == 58) o_goal = o_goal - 43;
            if (procentbroskovfield.Value == 57) o_goal = o_goal - 45;
            if (procentbroskovfield.Value == 56) o_goal = o_goal - 46;
            if (procentbroskovfield.Value == 55) o_goal = o_goal - 47;
            if (procentbroskovfield.Value == 54) o_goal = o_goal - 49;
            if (procentbroskovfield.Value == 53) o_goal = o_goal - 50;
            if (procentbroskovfield.Value == 52) o_goal = o_goal - 51;
            if (procentbroskovfield.Value == 51) o_goal = o_goal - 52;
            // Every value below 51 takes the same flat -55, so the adjustment bottoms out here
            // instead of continuing its slope.
            if (procentbroskovfield.Value < 51) o_goal = o_goal - 55;

            // Maps the truncated ves to a starting ag, with lighter values scoring higher. Roughly
            // each two kilograms lower adds one point, from 67 at 135 and above to 105 at 61 and
            // below. For example, ves 101.7 truncates to 101 and gives 84, and 85 gives 93. This
            // is only the first step; ag is blended twice more before it is final.
            if (Pabc.Trunc(ves) > 135) ag = 67;
            if (Pabc.Trunc(ves) == 135) ag = 67;
            if (Pabc.Trunc(ves) == 134) ag = 68;
            if (Pabc.Trunc(ves) == 133) ag = 68;
            if (Pabc.Trunc(ves) == 132) ag = 69;
            if (Pabc.Trunc(ves) == 131) ag = 69;
            if (Pabc.Trunc(ves) == 130) ag = 70;
            if (Pabc.Trunc(ves) == 129) ag = 70;
            if (Pabc.Trunc(ves) == 128) ag = 71;
            if (Pabc.Trunc(ves) == 127) ag = 71;
            if (Pabc.Trunc(ves) == 126) ag = 72;
            if (Pabc.Trunc(ves) == 125) ag = 72;
            if (Pabc.Trunc(ves) == 124) ag = 73;
            if (Pabc.Trunc(ves) == 123) ag = 73;
            if (Pabc.Trunc(ves) == 122) ag = 74;
            if (Pabc.Trunc(ves) == 121) ag = 74;
            if (Pabc.Trunc(ves) == 120) ag = 75;
            if (Pabc.Trunc(ves) == 119) ag = 75;
            if (Pabc.Trunc(ves) == 118) ag = 76;
            if (Pabc.Trunc(ves) == 117) ag = 76;
            if (Pabc.Trunc(ves) == 116) ag = 77;
            if (Pabc.Trunc(ves) == 115) ag = 77;
            if (Pabc.Trunc(ves) == 114) ag = 78;
            if (Pabc.Trunc(ves) == 113) ag = 78;
            if (Pabc.Trunc(ves) == 112) ag = 79;
            if (Pabc.Trunc(ves) == 111) ag = 79;
            if (Pabc.Trunc(ves) == 110) ag = 80;
            if (Pabc.Trunc(ves) == 109) ag = 80;
            if (Pabc.Trunc(ves) == 108) ag = 81;
            if (Pabc.Trunc(ves) == 107) ag = 81;
            if (Pabc.Trunc(ves) == 106) ag = 82;
            if (Pabc.Trunc(ves) == 105) ag = 82;
            if (Pabc.Trunc(ves) == 104) ag = 83;
            if (Pabc.Trunc(ves) == 103) ag = 83;
            if (Pabc.Trunc(ves) == 102) ag = 84;
            if (Pabc.Trunc(ves) == 101) ag = 84;
            if (Pabc.Trunc(ves) == 100) ag = 85;
            if (Pabc.Trunc(ves) == 99) ag = 85;
            if (Pabc.Trunc(ves) == 98) ag = 86;
            if (Pabc.Trunc(ves) == 97) ag = 86;
            if (Pabc.Trunc(ves) == 96) ag = 87;
            if (Pabc.Trunc(ves) == 95) ag = 87;
            if (Pabc.Trunc(ves) == 94) ag = 88;
            if (Pabc.Trunc(ves) == 93) ag = 88;
            if (Pabc.Trunc(ves) == 93) ag = 89;
            if (Pabc.Trunc(ves) == 92) ag = 89;
            if (Pabc.Trunc(ves) == 91) ag = 90;
            if (Pabc.Trunc(ves) == 90) ag = 90;
            if (Pabc.Trunc(ves) == 89) ag = 91;
            if (Pabc.Trunc(ves) == 88) ag = 91;
            if (Pabc.Trunc(ves) == 87) ag = 92;
            if (Pabc.Trunc(ves) == 86) ag = 92;
            if (Pabc.Trunc(ves) == 85) ag = 93;
            if (Pabc.Trunc(ves) == 84) ag = 93;
            if (Pabc.Trunc(ves) == 83) ag = 94;
            if (Pabc.Trunc(ves) == 82) ag = 94;
            if (Pabc.Trunc(ves) == 81) ag = 95;
            if (Pabc.Trunc(ves) == 80) ag = 95;
            if (Pabc.Trunc(ves) == 79) ag = 96;
            if (Pabc.Trunc(ves) == 78) ag = 96;
            if (Pabc.Trunc(ves) == 77) ag = 97;
            if (Pabc.Trunc(ves) == 76) ag = 97;
            if (Pabc.Trunc(ves) == 75) ag = 98;
            if (Pabc.Trunc(ves) == 74) ag = 98;
            if (Pabc.Trunc(ves) == 73) ag = 99;
            if (Pabc.Trunc(ves) == 72) ag = 99;
            if (Pabc.Trunc(ves) == 71) ag = 100;
            if (Pabc.Trunc(ves) == 70) ag = 100;
            if (Pabc.Trunc(ves) == 69) ag = 101;
            if (Pabc.Trunc(ves) == 68) ag = 101;
            if (Pabc.Trunc(ves) == 67) ag = 102;
            if (Pabc.Trunc(ves) == 66) ag = 102;
            if (Pabc.Trunc(ves) == 65) ag = 103;
            if (Pabc.Trunc(ves) == 64) ag = 103;
            if (Pabc.Trunc(ves) == 63) ag = 104;
            if (Pabc.Trunc(ves) == 62) ag = 104;
            if (Pabc.Trunc(ves) == 61) ag = 105;
            // Values under 61 share the top result with 61 itself, so this mapping tops out at
            // 105.
            if (Pabc.Trunc(ves) < 61) ag = 105;

            // heig is the height rating from the HEIG line, read with the same table as for skaters.
            if (a40 == "HEIG=119") heig = 100; if (a40 == "HEIG=118") heig = 99; if (a40 == "HEIG=117") heig = 99; if (a40 == "HEIG=116") heig = 98; if (a40 == "HEIG=115") heig = 97; if (a40 == "HEIG=114") heig = 96; if (a40 == "HEIG=113") heig = 95; if (a40 == "HEIG=112") heig = 94; if (a40 == "HEIG=111") heig = 93; if (a40 == "HEIG=110") heig = 92; if (a40 == "HEIG=109") heig = 91; if (a40 == "HEIG=108") heig = 90; if (a40 == "HEIG=107") heig = 90;
            // a40 must hold the exact text of one of the listed HEIG lines. Any other text,
            // including different spacing or an unlisted number, leaves heig at its previous
            // value. That value then drives both heig2 tables and the glove and stick ratings.
            if (a40 == "HEIG=106") heig = 89; if (a40 == "HEIG=105") heig = 88; if (a40 == "HEIG=103") heig = 87; if (a40 == "HEIG=102") heig = 86; if (a40 == "HEIG=101") heig = 85; if (a40 == "HEIG=100") heig = 84; if (a40 == "HEIG=99") heig = 83; if (a40 == "HEIG=98") heig = 82; if (a40 == "HEIG=97") heig = 81; if (a40 == "HEIG=96") heig = 80; if (a40 == "HEIG=95") heig = 80; if (a40 == "HEIG=94") heig = 79; if (a40 == "HEIG=93") heig = 79;
            if (a40 == "HEIG=92") heig = 78; if (a40 == "HEIG=91") heig = 77; if (a40 == "HEIG=90") heig = 76; if (a40 == "HEIG=89") heig = 75; if (a40 == "HEIG=88") heig = 74; if (a40 == "HEIG=87") heig = 73; if (a40 == "HEIG=86") heig = 72; if (a40 == "HEIG=85") heig = 71; if (a40 == "HEIG=84") heig = 70; if (a40 == "HEIG=83") heig = 70; if (a40 == "HEIG=82") heig = 69; if (a40 == "HEIG=81") heig = 69; if (a40 == "HEIG=80") heig = 68;
            if (a40 == "HEIG=79") heig = 67; if (a40 == "HEIG=78") heig = 66; if (a40 == "HEIG=77") heig = 65; if (a40 == "HEIG=76") heig = 64; if (a40 == "HEIG=75") heig = 63; if (a40 == "HEIG=74") heig = 62; if (a40 == "HEIG=73") heig = 61; if (a40 == "HEIG=72") heig = 60; if (a40 == "HEIG=71") heig = 60; if (a40 == "HEIG=70") heig = 59; if (a40 == "HEIG=69") heig = 59; if (a40 == "HEIG=68") heig = 58; if (a40 == "HEIG=67") heig = 57;
            if (a40 == "HEIG=66") heig = 56; if (a40 == "HEIG=65") heig = 55; if (a40 == "HEIG=64") heig = 54; if (a40 == "HEIG=63") heig = 53; if (a40 == "HEIG=62") heig = 52; if (a40 == "HEIG=61") heig = 51; if (a40 == "HEIG=60") heig = 50; if (a40 == "HEIG=59") heig = 50; if (a40 == "HEIG=58") heig = 49; if (a40 == "HEIG=57") heig = 49; if (a40 == "HEIG=56") heig = 48; if (a40 == "HEIG=55") heig = 47; if (a40 == "HEIG=54") heig = 46;

            // Converts heig into heig2 for the agility blend, with smaller heig values giving
            // larger heig2. Above 69 gives 60, and below 50 gives 106. In the running example,
            // HEIG=100 reads as heig 84, which falls in the above-69 band and yields 60.
            if (heig > 69) heig2 = 60;
            if (heig == 69) heig2 = 62;
            if (heig == 68) heig2 = 64;
            if (heig == 67) heig2 = 66;
            if (heig == 66) heig2 = 68;
            if (heig == 66) heig2 = 70;
            if (heig == 65) heig2 = 72;
            if (heig == 64) heig2 = 74;
            if (heig == 64) heig2 = 76;
            if (heig == 63) heig2 = 78;
            if (heig == 62) heig2 = 80;
            if (heig == 61) heig2 = 82;
            if (heig == 60) heig2 = 84;
            if (heig == 59) heig2 = 86;
            if (heig == 58) heig2 = 88;
            if (heig == 57) heig2 = 90;
            if (heig == 56) heig2 = 92;
            if (heig == 55) heig2 = 94;
            if (heig == 54) heig2 = 96;
            if (heig == 53) heig2 = 98;
            if (heig == 52) heig2 = 100;
            if (heig == 51) heig2 = 102;
            if (heig == 50) heig2 = 104;
            if (heig < 50) heig2 = 106;

            // Averages the weight-based ag with heig2: ag 84 and heig2 60 give 72.
            ag = (ag+heig2)/2;

            // Blends in the base value and takes five points off: (72+80)/2-5 gives 71. o_goal
            // must already carry the procentbroskovfield adjustment by now, so that chain has to
            // stay ahead of this line.
            ag = (ag+o_goal)/2-5*1;


            // From here on a holds the adjusted base value and is the common term in most later
            // blends. In the running example it is 80.
            a = o_goal;


            if (vozrast < 17) e = (95+a)/2;
            if (vozrast == 17) e = (94+a)/2;
            if (vozrast == 18) e = (93+a)/2;
            if (vozrast == 19) e = (92+a)/2;
            if (vozrast == 20) e = (91+a)/2;
            if (vozrast == 21) e = (90+a)/2;
            if (vozrast == 22) e = (89+a)/2;
            if (vozrast == 23) e = (88+a)/2;
            if (vozrast == 24) e = (87+a)/2;
            if (vozrast == 25) e = (86+a)/2;
            if (vozrast == 26) e = (85+a)/2;
            if (vozrast == 27) e = (84+a)/2;
            if (vozrast == 28) e = (83+a)/2;
            if (vozrast == 29) e = (82+a)/2;
            if (vozrast == 30) e = (81+a)/2;
            if (vozrast == 31) e = (80+a)/2;
            if (vozrast == 32) e = (79+a)/2;
            if (vozrast == 33) e = (78+a)/2;
            if (vozrast == 32) e = (77+a)/2;
            if (vozrast == 33) e = (76+a)/2;
            if (vozrast == 34) e = (75+a)/2;
            if (vozrast == 35) e = (74+a)/2;
            if (vozrast == 36) e = (73+a)/2;
            if (vozrast == 37) e = (72+a)/2;
            if (vozrast == 38) e = (71+a)/2;
            if (vozrast == 39) e = (70+a)/2;
            if (vozrast == 40) e = (69+a)/2;
            if (vozrast > 40) e = (68+a)/2;
            en = e;

            // Repeats the weight table used for ag, this time into s, so s starts from the same
            // number ag started from; for ves 101 that is 84.
            if (Pabc.Trunc(ves) > 135) s = 67;
            if (Pabc.Trunc(ves) == 135) s = 67;
            if (Pabc.Trunc(ves) == 134) s = 68;
            if (Pabc.Trunc(ves) == 133) s = 68;
            if (Pabc.Trunc(ves) == 132) s = 69;
            if (Pabc.Trunc(ves) == 131) s = 69;
            if (Pabc.Trunc(ves) == 130) s = 70;
            if (Pabc.Trunc(ves) == 129) s = 70;
            if (Pabc.Trunc(ves) == 128) s = 71;
            if (Pabc.Trunc(ves) == 127) s = 71;
            if (Pabc.Trunc(ves) == 126) s = 72;
            if (Pabc.Trunc(ves) == 125) s = 72;
            if (Pabc.Trunc(ves) == 124) s = 73;
            if (Pabc.Trunc(ves) == 123) s = 73;
            if (Pabc.Trunc(ves) == 122) s = 74;
            if (Pabc.Trunc(ves) == 121) s = 74;
            if (Pabc.Trunc(ves) == 120) s = 75;
            if (Pabc.Trunc(ves) == 119) s = 75;
            if (Pabc.Trunc(ves) == 118) s = 76;
            if (Pabc.Trunc(ves) == 117) s = 76;
            if (Pabc.Trunc(ves) == 116) s = 77;
            if (Pabc.Trunc(ves) == 115) s = 77;
            if (Pabc.Trunc(ves) == 114) s = 78;
            if (Pabc.Trunc(ves) == 113) s = 78;
            if (Pabc.Trunc(ves) == 112) s = 79;
            if (Pabc.Trunc(ves) == 111) s = 79;
            if (Pabc.Trunc(ves) == 110) s = 80;
            if (Pabc.Trunc(ves) == 109) s = 80;
            if (Pabc.Trunc(ves) == 108) s = 81;
            if (Pabc.Trunc(ves) == 107) s = 81;
            if (Pabc.Trunc(ves) == 106) s = 82;
            if (Pabc.Trunc(ves) == 105) s = 82;
            if (Pabc.Trunc(ves) == 104) s = 83;
            if (Pabc.Trunc(ves) == 103) s = 83;
            if (Pabc.Trunc(ves) == 102) s = 84;
            if (Pabc.Trunc(ves) == 101) s = 84;
            if (Pabc.Trunc(ves) == 100) s = 85;
            if (Pabc.Trunc(ves) == 99) s = 85;
            if (Pabc.Trunc(ves) == 98) s = 86;
            if (Pabc.Trunc(ves) == 97) s = 86;
            if (Pabc.Trunc(ves) == 96) s = 87;
            if (Pabc.Trunc(ves) == 95) s = 87;
            if (Pabc.Trunc(ves) == 94) s = 88;
            if (Pabc.Trunc(ves) == 93) s = 88;
            if (Pabc.Trunc(ves) == 93) s = 89;
            if (Pabc.Trunc(ves) == 92) s = 89;
            if (Pabc.Trunc(ves) == 91) s = 90;
            if (Pabc.Trunc(ves) == 90) s = 90;
            if (Pabc.Trunc(ves) == 89) s = 91;
            if (Pabc.Trunc(ves) == 88) s = 91;
            if (Pabc.Trunc(ves) == 87) s = 92;
            if (Pabc.Trunc(ves) == 86) s = 92;
            if (Pabc.Trunc(ves) == 85) s = 93;
            if (Pabc.Trunc(ves) == 84) s = 93;
            if (Pabc.Trunc(ves) == 83) s = 94;
            if (Pabc.Trunc(ves) == 82) s = 94;
            if (Pabc.Trunc(ves) == 81) s = 95;
            if (Pabc.Trunc(ves) == 80) s = 95;
            if (Pabc.Trunc(ves) == 79) s = 96;
            if (Pabc.Trunc(ves) == 78) s = 96;
            if (Pabc.Trunc(ves) == 77) s = 97;
            if (Pabc.Trunc(ves) == 76) s = 97;
            if (Pabc.Trunc(ves) == 75) s = 98;
            if (Pabc.Trunc(ves) == 74) s = 98;
            if (Pabc.Trunc(ves) == 73) s = 99;
            if (Pabc.Trunc(ves) == 72) s = 99;
            if (Pabc.Trunc(ves) == 71) s = 100;
            if (Pabc.Trunc(ves) == 70) s = 100;
            if (Pabc.Trunc(ves) == 69) s = 101;
            if (Pabc.Trunc(ves) == 68) s = 101;
            if (Pabc.Trunc(ves) == 67) s = 102;
            if (Pabc.Trunc(ves) == 66) s = 102;
            if (Pabc.Trunc(ves) == 65) s = 103;
            if (Pabc.Trunc(ves) == 64) s = 103;
            if (Pabc.Trunc(ves) == 63) s = 104;
            if (Pabc.Trunc(ves) == 62) s = 104;
            if (Pabc.Trunc(ves) == 61) s = 105;
            if (Pabc.Trunc(ves) < 61) s = 105;
            // Moves s halfway toward the base value: s 84 and a 80 give 82.
            s = (s+a)/2;

            // pass, logged as Passing, is not blended at all; it is the adjusted base value, 80 in
            // the running example.
            pass = o_goal;

            // Sets hero from a plus an offset chosen by vozrast. Values 28 and 29 leave a
            // unchanged. Each step down from 27 subtracts one more, down to -12 below 17. Each
            // step up from 30 adds one more, up to +12 above 40. With vozrast 22 and a 80, hero is
            // 74.
            if (vozrast < 17) hero = a-12;
            if (vozrast == 17) hero = a-11;
            if (vozrast == 18) hero = a-10;
            if (vozrast == 19) hero = a-9;
            if (vozrast == 20) hero = a-8;
            if (vozrast == 21) hero = a-7;
            if (vozrast == 22) hero = a-6;
            if (vozrast == 23) hero = a-5;
            if (vozrast == 24) hero = a-4;
            if (vozrast == 25) hero = a-3;
            if (vozrast == 26) hero = a-2;
            if (vozrast == 27) hero = a-1;
            if (vozrast == 28) hero = a;
            if (vozrast == 29) hero = a;
            if (vozrast == 30) hero = a+1;
            if (vozrast == 31) hero = a+2;
            if (vozrast == 32) hero = a+3;
            if (vozrast == 33) hero = a+4;
            if (vozrast == 34) hero = a+5;
            if (vozrast == 35) hero = a+6;
            if (vozrast == 36) hero = a+7;
            if (vozrast == 37) hero = a+8;
            if (vozrast == 38) hero = a+9;
            if (vozrast == 39) hero = a+10;
            if (vozrast == 40) hero = a+11;
            if (vozrast > 40) hero = a+12;
            // rebc copies hero before either is clamped, and both pass through the same clamps
            // below, so they stay equal.
            rebc = hero;

            // pot averages a with an anchor chosen by vozrast. The anchor is 95 for 15 and under
            // and falls by one per step up to 77 at 33. In the running example, vozrast 22 gives
            // (88+80)/2 = 84.
            if (vozrast < 15) pot = (95+a)/2;
            if (vozrast == 15) pot = (95+a)/2;
            if (vozrast == 16) pot = (94+a)/2;
            if (vozrast == 17) pot = (93+a)/2;
            if (vozrast == 18) pot = (92+a)/2;
            if (vozrast == 19) pot = (91+a)/2;
            if (vozrast == 20) pot = (90+a)/2;
            if (vozrast == 21) pot = (89+a)/2;
            if (vozrast == 22) pot = (88+a)/2;
            if (vozrast == 23) pot = (87+a)/2;
            if (vozrast == 24) pot = (86+a)/2;
            if (vozrast == 25) pot = (85+a)/2;
            if (vozrast == 26) pot = (84+a)/2;
            if (vozrast == 27) pot = (83+a)/2;
            if (vozrast == 28) pot = (82+a)/2;
            if (vozrast == 29) pot = (81+a)/2;
            if (vozrast == 30) pot = (80+a)/2;
            if (vozrast == 31) pot = (79+a)/2;
            if (vozrast == 32) pot = (78+a)/2;
            if (vozrast == 33) pot = (77+a)/2;
            // From 34 the anchor falls by two per step, and by three at 40 and again above 40, so
            // pot drops faster for larger vozrast.
            if (vozrast == 34) pot = (75+a)/2;
            if (vozrast == 35) pot = (73+a)/2;
            if (vozrast == 36) pot = (71+a)/2;
            if (vozrast == 37) pot = (69+a)/2;
            if (vozrast == 38) pot = (67+a)/2;
            if (vozrast == 39) pot = (65+a)/2;
            if (vozrast == 40) pot = (62+a)/2;
            if (vozrast > 40) pot = (59+a)/2;
            // en is the value written under both the Endurance and SREC keys. It is the mean of s
            // and pot: 82 and 84 give 83.
            en = (s+pot)/2;

            // Second weight table, this one into toug, with heavier values scoring higher. 114 and
            // above gives 99, 80 and below gives 70, and the middle moves about one point per
            // kilogram. ves 101 gives 91. This toug only feeds brka, because toug is replaced a
            // few lines further down.
            if (Pabc.Trunc(ves) > 114) toug = 99;
            if (Pabc.Trunc(ves) == 114) toug = 99;
            if (Pabc.Trunc(ves) == 113) toug = 98;
            if (Pabc.Trunc(ves) == 112) toug = 98;
            if (Pabc.Trunc(ves) == 111) toug = 97;
            if (Pabc.Trunc(ves) == 110) toug = 97;
            if (Pabc.Trunc(ves) == 109) toug = 96;
            if (Pabc.Trunc(ves) == 108) toug = 96;
            if (Pabc.Trunc(ves) == 107) toug = 95;
            if (Pabc.Trunc(ves) == 106) toug = 94;
            if (Pabc.Trunc(ves) == 105) toug = 93;
            if (Pabc.Trunc(ves) == 104) toug = 93;
            if (Pabc.Trunc(ves) == 103) toug = 92;
            if (Pabc.Trunc(ves) == 102) toug = 92;
            if (Pabc.Trunc(ves) == 101) toug = 91;
            if (Pabc.Trunc(ves) == 100) toug = 90;
            if (Pabc.Trunc(ves) == 99) toug = 90;
            if (Pabc.Trunc(ves) == 98) toug = 89;
            if (Pabc.Trunc(ves) == 97) toug = 88;
            if (Pabc.Trunc(ves) == 96) toug = 87;
            if (Pabc.Trunc(ves) == 95) toug = 86;
            if (Pabc.Trunc(ves) == 94) toug = 85;
            if (Pabc.Trunc(ves) == 93) toug = 84;
            if (Pabc.Trunc(ves) == 93) toug = 83;
            if (Pabc.Trunc(ves) == 92) toug = 82;
            if (Pabc.Trunc(ves) == 91) toug = 81;
            if (Pabc.Trunc(ves) == 90) toug = 80;
            if (Pabc.Trunc(ves) == 89) toug = 79;
            if (Pabc.Trunc(ves) == 88) toug = 78;
            if (Pabc.Trunc(ves) == 87) toug = 77;
            if (Pabc.Trunc(ves) == 86) toug = 76;
            if (Pabc.Trunc(ves) == 85) toug = 75;
            if (Pabc.Trunc(ves) == 84) toug = 74;
            if (Pabc.Trunc(ves) == 83) toug = 73;
            if (Pabc.Trunc(ves) == 82) toug = 72;
            if (Pabc.Trunc(ves) == 81) toug = 71;
            if (Pabc.Trunc(ves) < 81) toug = 70;

            // brka averages the weight-based toug, the heig2 left by the agility table, and a,
            // then subtracts five: (91+60+80)/3-5 gives 72. It must stay ahead of the toug
            // reassignment and of the heig2 recomputation below, or it would pick up their later
            // values.
            brka = (toug+heig2+a)/3-5;

            // hol takes the final ag, 71 in the running example.
            hol = ag;

            // poke copies pass, so it also equals the adjusted base value.
            poke = pass;

            // Replaces the weight-based toug with the mean of the procentbroskovfield value and a:
            // 90 and 80 give 85. This is the toug that is clamped, logged and written to the
            // files.
            toug = (procentbroskovfield.Value+a)/2;

            // inte is the base value itself, limited by the same 50..99 clamps as the rest.
            inte = a;

            // Rebuilds heig2 with the same table used for agility. heig has not changed, so the
            // result is the same: 60 for heig 84. gsl averages it with a, so (60+80)/2 gives 70,
            // and ssl copies gsl.
            if (heig > 69) heig2 = 60;
            if (heig == 69) heig2 = 62;
            if (heig == 68) heig2 = 64;
            if (heig == 67) heig2 = 66;
            if (heig == 66) heig2 = 68;
            if (heig == 66) heig2 = 70;
            if (heig == 65) heig2 = 72;
            if (heig == 64) heig2 = 74;
            if (heig == 64) heig2 = 76;
            if (heig == 63) heig2 = 78;
            if (heig == 62) heig2 = 80;
            if (heig == 61) heig2 = 82;
            if (heig == 60) heig2 = 84;
            if (heig == 59) heig2 = 86;
            if (heig == 58) heig2 = 88;
            if (heig == 57) heig2 = 90;
            if (heig == 56) heig2 = 92;
            if (heig == 55) heig2 = 94;
            if (heig == 54) heig2 = 96;
            if (heig == 53) heig2 = 98;
            if (heig == 52) heig2 = 100;
            if (heig == 51) heig2 = 102;
            if (heig == 50) heig2 = 104;
            if (heig < 50) heig2 = 106;
            gsl = (heig2+a)/2;
            ssl = gsl;

            // Reverses the mapping so larger heig values score higher: above 69 gives 106 and
            // below 50 gives 58. With heig 84, heig2 is 106 and gsh is (106+80)/2 = 93; ssh copies
            // gsh. heig2 keeps this reversed value after the method returns.
            if (heig > 69) heig2 = 106;
            if (heig == 69) heig2 = 104;
            if (heig == 68) heig2 = 102;
            if (heig == 67) heig2 = 100;
            if (heig == 66) heig2 = 98;
            if (heig == 66) heig2 = 96;
            if (heig == 65) heig2 = 94;
            if (heig == 64) heig2 = 92;
            if (heig == 64) heig2 = 90;
            if (heig == 63) heig2 = 88;
            if (heig == 62) heig2 = 86;
            if (heig == 61) heig2 = 84;
            if (heig == 60) heig2 = 82;
            if (heig == 59) heig2 = 80;
            if (heig == 58) heig2 = 78;
            if (heig == 57) heig2 = 76;
            if (heig == 56) heig2 = 74;
            if (heig == 55) heig2 = 72;
            if (heig == 54) heig2 = 70;
            if (heig == 53) heig2 = 68;
            if (heig == 52) heig2 = 64;
            if (heig == 51) heig2 = 62;
            if (heig == 50) heig2 = 60;
            if (heig < 50) heig2 = 58;
            gsh = (heig2+a)/2;
            ssh = gsh;

            // Caps the goalie-only ratings at 99; in the running example none reach that, so all
            // pass unchanged.
            if (inte > 99) inte = 99;
            if (poke > 99) poke = 99;
            if (ssl > 99) ssl = 99;
            if (ssh > 99) ssh = 99;
            if (gsl > 99) gsl = 99;
            if (gsh > 99) gsh = 99;
            if (rebc > 99) rebc = 99;
            if (hol > 99) hol = 99;
            if (brka > 99) brka = 99;

            // Caps the shared ratings at 99. The list includes o, ac, dek, bal, con, face, ssp,
            // ssa, wsp, wsa, ageres, check, rp, ri and pres, which this method never assigns, so
            // values that arrived above 99 are also cut here.
            if (o > 99) o = 99;
            if (s > 99) s = 99;
            if (ac > 99) ac = 99;
            if (ag > 99) ag = 99;
            if (dek > 99) dek = 99;
            if (bal > 99) bal = 99;
            if (con > 99) con = 99;
            if (en > 99) en = 99;
            if (face > 99) face = 99;
            if (pass > 99) pass = 99;
            if (ssp > 99) ssp = 99;
            if (ssa > 99) ssa = 99;
            if (wsp > 99) wsp = 99;
            if (wsa > 99) wsa = 99;
            if (hero > 99) hero = 99;
            if (ageres > 99) ageres = 99;
            if (check > 99) check = 99;
            if (toug > 99) toug = 99;
            if (rp > 99) rp = 99;
            if (ri > 99) ri = 99;
            if (o > 99) o = 99;
            if (pot > 99) pot = 99;
            if (pres > 99) pres = 99;

            // Floors every rating at 50, the goalie-only ones included, so after these blocks each
            // listed field lies in 50..99. Low inputs, such as a procentbroskovfield value under
            // 51 and its -55 shift, can push blends well under 50, and this is where they are
            // lifted back.
            if (o < 50) o = 50;
            if (s < 50) s = 50;
            if (ac < 50) ac = 50;
            if (ag < 50) ag = 50;
            if (dek < 50) dek = 50;
            if (bal < 50) bal = 50;
            if (con < 50) con = 50;
            if (en < 50) en = 50;
            if (face < 50) face = 50;
            if (pass < 50) pass = 50;
            if (ssp < 50) ssp = 50;
            if (ssa < 50) ssa = 50;
            if (wsp < 50) wsp = 50;
            if (wsa < 50) wsa = 50;
            if (hero < 50) hero = 50;
            if (ageres < 50) ageres = 50;
            if (check < 50) check = 50;
            if (toug < 50) toug = 50;
            if (rp < 50) rp = 50;
            if (ri < 50) ri = 50;
            if (o < 50) o = 50;
            if (pot < 50) pot = 50;
            if (pres < 50) pres = 50;
            if (inte < 50) inte = 50;
            if (poke < 50) poke = 50;
            if (ssl < 50) ssl = 50;
            if (ssh < 50) ssh = 50;
            if (gsl < 50) gsl = 50;
            if (gsh < 50) gsh = 50;
            if (rebc < 50) rebc = 50;
            if (hol < 50) hol = 50;
            if (brka < 50) brka = 50;

            // Picks the Cyrillic style label from the exact STYL line in a58. Only 0, 1 and 2 are
            // recognised; any other text leaves amplya1 at its previous value.
            if (a58 == "STYL=0") amplya1 = "СТС (вратарь)";
            if (a58 == "STYL=1") amplya1 = "КОМ (вратарь)";
            if (a58 == "STYL=2") amplya1 = "ББЧ (вратарь)";

            // English labels for the same three STYL values; lang chooses which of the two labels
            // is logged and shown.
            if (a58 == "STYL=0") amplya1_eng = "Stand-up (goalkeeper)";
            if (a58 == "STYL=1") amplya1_eng = "Hybrid (goalkeeper)";
            if (a58 == "STYL=2") amplya1_eng = "Butterfly (goalkeeper)";

            // When auto is 0, family is cut with the Pascal-style 1-based Copy, keeping up to 50
            // characters starting from the second. Its first character is therefore dropped before
            // it is written as LastName.
            if (auto == 0) family = Pabc.Copy(family, 2, 50);

            // Keyed on st*10+auto. When auto is 0 or 1, keys 10 to 40 can only mean auto 0 with st
            // from 1 to 4. In those cases the a61, a62, a63 and a65 lines become zero values
            // before the st-above-0 layout writes them. Otherwise they keep their previous values.
            if (st*10+auto == 10) a61 = "SPBI=0";
            if (st*10+auto == 20) a61 = "SPBI=0";
            if (st*10+auto == 30) a61 = "SPBI=0";
            if (st*10+auto == 40) a61 = "SPBI=0";

            if (st*10+auto == 10) a62 = "PCBI=0";
            if (st*10+auto == 20) a62 = "PCBI=0";
            if (st*10+auto == 30) a62 = "PCBI=0";
            if (st*10+auto == 40) a62 = "PCBI=0";

            if (st*10+auto == 10) a63 = "ODBI=0";
            if (st*10+auto == 20) a63 = "ODBI=0";
            if (st*10+auto == 30) a63 = "ODBI=0";
            if (st*10+auto == 40) a63 = "ODBI=0";

            if (st*10+auto == 10) a65 = "FIGH=0";
            if (st*10+auto == 20) a65 = "FIGH=0";
            if (st*10+auto == 30) a65 = "FIGH=0";
            if (st*10+auto == 40) a65 = "FIGH=0";

            // over averages sixteen terms. en appears twice, matching the Recover and Endurance
            // rows that both show it. Dividing by 16d keeps the fraction until display truncates
            // it. In the running example the terms sum to 1271: s 82, en 83 twice, ag 71, brka 72,
            // hol 71, rebc 74, pass 80, gsh 93, gsl 70, ssh 93, ssl 70, poke 80, toug 85, inte 80,
            // pot 84. That gives 79.4375, shown as 79.
            over = (s+en+ag+brka+hol+rebc+en+pass+gsh+gsl+ssh+ssl+poke+toug+inte+pot)/16d;

            // The log is opened only when log is 1. Rewrite creates or empties log.txt, so each
            // call replaces the previous log rather than adding to it.
            if (log == 1) Pabc.Assign(f1, "log.txt");
            if (log == 1) Pabc.Rewrite(f1);
            if (log == 1) Pabc.writeln(f1, "Overal Editor. Version 9.");
            // log*100+auto*10+lang packs three flags into one key. 112 means log 1, auto 1 and
            // lang 2, and writes the credit line in Latin script. 111 is the same with lang 1 and
            // writes it in Cyrillic. With auto 0 neither line is written.
            if (log*100+auto*10+lang == 112) Pabc.writeln(f1, "BY JOHN SMITH ");
            if (log*100+auto*10+lang == 111) Pabc.writeln(f1, "BY ДЖОН СМИТ ");
            if (log == 1) Pabc.writeln(f1, ' ');

            // Writes a header line with name and size, only when auto is 1. my_system 0 prints
            // rost with sm and the truncated ves with kg; my_system 1 prints the rostr and w_str
            // strings with ft and lbs.
            if (log*100+auto*10+my_system == 110) Pabc.writeln(f1, name_final, " (", b, ") - ", rost, " sm; ", Pabc.Trunc(ves), " kg");
            if (log*100+auto*10+my_system == 111) Pabc.writeln(f1, name_final, " (", b, ") - ", rostr, " ft; ", w_str, " lbs");
            // With log at 1, lang 1 logs the Cyrillic style label and lang 2 the English one.
            if (log*10+lang == 11) Pabc.writeln(f1, amplya1);
            if (log*10+lang == 12) Pabc.writeln(f1, amplya1_eng);

            if (log == 1) Pabc.writeln(f1, ' ');

            // With log at 1, these keys reach 11 or more for any st of 1 and up. This block
            // therefore logs the st-above-0 layout, with the truncated o as the overall.
            if (log*10+st >= 11) Pabc.writeln(f1, "Overal: ", Pabc.Trunc(o));
            if (log*10+st >= 11) Pabc.writeln(f1, "Speed: ", s);
            if (log*10+st >= 11) Pabc.writeln(f1, "Acceleration: ", ac);
            if (log*10+st >= 11) Pabc.writeln(f1, "Agility: ", ag);
            if (log*10+st >= 11) Pabc.writeln(f1, "Deking Ability: ", dek);
            if (log*10+st >= 11) Pabc.writeln(f1, "Balance: ", bal);
            if (log*10+st >= 11) Pabc.writeln(f1, "Puck Control: ", con);
            if (log*10+st >= 11) Pabc.writeln(f1, "Endurance: ", en);
            if (log*10+st >= 11) Pabc.writeln(f1, "Faceoffs: ", face);
            if (log*10+st >= 11) Pabc.writeln(f1, "Passing: ", pass);
            if (log*10+st >= 11) Pabc.writeln(f1, "Slap Shot Power: ", ssp);
            if (log*10+st >= 11) Pabc.writeln(f1, "Slap Shot Accur: ", ssa);
            if (log*10+st >= 11) Pabc.writeln(f1, "Wrist Shot Power: ", wsp);
            if (log*10+st >= 11) Pabc.writeln(f1, "Wrist Shot Accur: ", wsa);
            if (log*10+st >= 11) Pabc.writeln(f1, "Hero Rating: ", hero);
            if (log*10+st >= 11) Pabc.writeln(f1, "Agressiveness: ", ageres);
            if (log*10+st >= 11) Pabc.writeln(f1, "Checking: ", check);
            if (log*10+st >= 11) Pabc.writeln(f1, "Toughness: ", toug);
            if (log*10+st >= 11) Pabc.writeln(f1, "Resist Penalties: ", rp);
            if (log*10+st >= 11) Pabc.writeln(f1, "Resist Injuries: ", ri);
            if (log*10+st >= 11) Pabc.writeln(f1, "Potential: ", pot);
            if (log*10+st >= 11) Pabc.writeln(f1, "Prestige: ", pres);

            // With log at 1, key 10 means st is 0, the goalie layout. The truncated over stands in
            // for o, and en is printed twice, under Recover and under Endurance.
            if (log*10+st == 10) Pabc.writeln(f1, "Overal: ", Pabc.Trunc(over));
            if (log*10+st == 10) Pabc.writeln(f1, "Speed: ", s);
            if (log*10+st == 10) Pabc.writeln(f1, "Recover: ", en);
            if (log*10+st == 10) Pabc.writeln(f1, "Agility: ", ag);
            if (log*10+st == 10) Pabc.writeln(f1, "Breakaways: ", brka);
            if (log*10+st == 10) Pabc.writeln(f1, "Five Hole: ", hol);
            if (log*10+st == 10) Pabc.writeln(f1, "Rebound Control: ", rebc);
            if (log*10+st == 10) Pabc.writeln(f1, "Endurance: ", en);
            if (log*10+st == 10) Pabc.writeln(f1, "Passing: ", pass);
            if (log*10+st == 10) Pabc.writeln(f1, "Glove High: ", gsh);
            if (log*10+st == 10) Pabc.writeln(f1, "Glove Low: ", gsl);
            if (log*10+st == 10) Pabc.writeln(f1, "Stick High: ", ssh);
            if (log*10+st == 10) Pabc.writeln(f1, "Stick Low: ", ssl);
            if (log*10+st == 10) Pabc.writeln(f1, "Poke Check: ", poke);
            if (log*10+st == 10) Pabc.writeln(f1, "Toughness: ", toug);
            if (log*10+st == 10) Pabc.writeln(f1, "Intensity: ", inte);
            if (log*10+st == 10) Pabc.writeln(f1, "Potential: ", pot);

            // Closes the log only on the same condition that opened it, so f1 is never closed
            // without having been assigned here.
            if (log == 1) Pabc.Close(f1);

            // attributes.nv2 is rewritten on every call, regardless of log and x_open. It holds a
            // [Data] block of identity lines, then a second [Data] block with only PositionState,
            // then an [Attr] block of KEY=value ratings.
            Pabc.Assign(f2, "attributes.nv2");
            Pabc.Rewrite(f2);

            Pabc.writeln(f2, "[Data]");

            // With auto 0 the birth date and jersey number are rebuilt from godik and number. With
            // auto 1 the a2 and a19 lines are copied as they stand.
            if (auto == 0) Pabc.writeln(f2, "BirthDate=", godik);
            if (auto == 1) Pabc.writeln(f2, a2);
            Pabc.writeln(f2, a3);
            Pabc.writeln(f2, a4);
            Pabc.writeln(f2, a5);
            Pabc.writeln(f2, a6);
            Pabc.writeln(f2, a7);
            Pabc.writeln(f2, a8);
            Pabc.writeln(f2, a9);
            Pabc.writeln(f2, a10);
            Pabc.writeln(f2, a11);
            Pabc.writeln(f2, a12);
            Pabc.writeln(f2, a13);
            Pabc.writeln(f2, a14);
            Pabc.writeln(f2, a15);
            Pabc.writeln(f2, a16);
            Pabc.writeln(f2, a17);
            Pabc.writeln(f2, a18);
            if (auto == 1) Pabc.writeln(f2, a19);
            if (auto == 0) Pabc.writeln(f2, "JerseyNumber=", number);
            Pabc.writeln(f2, a20);
            Pabc.writeln(f2, a21);
            Pabc.writeln(f2, a22);
            // PositionState sits between a22 and a24 here and is repeated as the only line of the
            // second [Data] block.
            Pabc.writeln(f2, PositionState);
            Pabc.writeln(f2, a24);
            Pabc.writeln(f2, a25);
            Pabc.writeln(f2, a26);
            Pabc.writeln(f2, a27);
            Pabc.writeln(f2, a28);
            Pabc.writeln(f2, a29);
            Pabc.writeln(f2, a30);
            Pabc.writeln(f2, a31);
            Pabc.writeln(f2, a32);
            Pabc.writeln(f2, a33);
            Pabc.writeln(f2, "FirstName=", name);
            Pabc.writeln(f2, "LastName=", family);
            Pabc.writeln(f2, "BirthPlace=", gorod);

            Pabc.writeln(f2, "[Data]");
            Pabc.writeln(f2, PositionState);

            Pabc.writeln(f2, "[Attr]");
            // The [Attr] block opens with the HEIG line exactly as read, then the weight. With
            // auto 0, WEIG is rebuilt from the truncated weight field; with auto 1, the a41 line
            // is copied.
            Pabc.writeln(f2, a40);
            if (auto == 0) Pabc.writeln(f2, "WEIG=", Pabc.Trunc(weight));
            if (auto == 1) Pabc.writeln(f2, a41);
            Pabc.writeln(f2, a42);
            // OVER is always written as 0; the computed overall, o or over, goes only to the log
            // and to RatingsBox.
            Pabc.writeln(f2, "OVER=0");
            Pabc.writeln(f2, "SPEE=", s);
            Pabc.writeln(f2, "AGIL=", ag);
            Pabc.writeln(f2, "ENDU=", en);
            // Only st above 1 writes HERO; st 0 and st 1 both take the else branch and write INTE.
            if (st > 1) Pabc.writeln(f2, "HERO=", hero); else Pabc.writeln(f2, "INTE=", inte);
            Pabc.writeln(f2, "PASS=", pass);
            Pabc.writeln(f2, "POTE=", pot);
            // Keys for st 1 and up, in this fixed order. a61, a62, a63 and a65 are whole lines,
            // possibly set to zero values by the st*10+auto block above.
            if (st >= 1) Pabc.writeln(f2, "AGGR=", ageres);
            if (st >= 1) Pabc.writeln(f2, "ACCE=", ac);
            if (st >= 1) Pabc.writeln(f2, "BALA=", bal);
            if (st >= 1) Pabc.writeln(f2, "SPOW=", ssp);
            if (st >= 1) Pabc.writeln(f2, "SACC=", ssa);
            if (st >= 1) Pabc.writeln(f2, "DEKG=", dek);
            if (st >= 1) Pabc.writeln(f2, "PUCK=", con);
            if (st >= 1) Pabc.writeln(f2, "FACE=", face);
            if (st >= 1) Pabc.writeln(f2, "CHKG=", check);
            if (st >= 1) Pabc.writeln(f2, "TOUG=", toug);
            if (st >= 1) Pabc.writeln(f2, "INJU=", ri);
            if (st >= 1) Pabc.writeln(f2, a61);
            if (st >= 1) Pabc.writeln(f2, a62);
            if (st >= 1) Pabc.writeln(f2, a63);
            if (st >= 1) Pabc.writeln(f2, "PENA=", rp);
            if (st >= 1) Pabc.writeln(f2, a65);
            if (st >= 1) Pabc.writeln(f2, "PRES=", pres);
            if (st >= 1) Pabc.writeln(f2, "WPOW=", wsp);
            if (st >= 1) Pabc.writeln(f2, "WACC=", wsa);
            // Keys written only when st is 0. SREC reuses en, and TOUG carries the blended toug
            // rather than the weight-table one.
            if (st == 0) Pabc.writeln(f2, "SREC=", en);
            if (st == 0) Pabc.writeln(f2, "5HOL=", hol);
            if (st == 0) Pabc.writeln(f2, "GSH_=", gsh);
            if (st == 0) Pabc.writeln(f2, "GSL_=", gsl);
            if (st == 0) Pabc.writeln(f2, "SSH_=", ssh);
            if (st == 0) Pabc.writeln(f2, "SSL_=", ssl);
            if (st == 0) Pabc.writeln(f2, "REBC=", rebc);
            if (st == 0) Pabc.writeln(f2, "POKE=", poke);
            // a58 through a62 are written verbatim between the computed keys, so a58 keeps the
            // STYL line that chose the labels; FIGH is fixed at 0 in this layout.
            if (st == 0) Pabc.writeln(f2, a58);
            if (st == 0) Pabc.writeln(f2, a59);
            if (st == 0) Pabc.writeln(f2, a60);
            if (st == 0) Pabc.writeln(f2, a61);
            if (st == 0) Pabc.writeln(f2, a62);
            if (st == 0) Pabc.writeln(f2, "BRKA=", brka);
            if (st == 0) Pabc.writeln(f2, "TOUG=", toug);
            if (st == 0) Pabc.writeln(f2, "FIGH=0");

            Pabc.Close(f2);


            // When x_open is 2, the same content is also written to the file named by nv2_file,
            // replacing what it held. This block repeats the attributes.nv2 writer line for line,
            // so a change to either layout must be made in both to keep the two files identical.
            if (x_open == 2)
            {
                Pabc.Assign(f2, nv2_file);
                Pabc.Rewrite(f2);

                Pabc.writeln(f2, "[Data]");

                if (auto == 0) Pabc.writeln(f2, "BirthDate=", godik);
                if (auto == 1) Pabc.writeln(f2, a2);
                Pabc.writeln(f2, a3);
                Pabc.writeln(f2, a4);
                Pabc.writeln(f2, a5);
                Pabc.writeln(f2, a6);
                Pabc.writeln(f2, a7);
                Pabc.writeln(f2, a8);
                Pabc.writeln(f2, a9);
                Pabc.writeln(f2, a10);
                Pabc.writeln(f2, a11);
                Pabc.writeln(f2, a12);
                Pabc.writeln(f2, a13);
                Pabc.writeln(f2, a14);
                Pabc.writeln(f2, a15);
                Pabc.writeln(f2, a16);
                Pabc.writeln(f2, a17);
                Pabc.writeln(f2, a18);
                if (auto == 1) Pabc.writeln(f2, a19);
                if (auto == 0) Pabc.writeln(f2, "JerseyNumber=", number);
                Pabc.writeln(f2, a20);
                Pabc.writeln(f2, a21);
                Pabc.writeln(f2, a22);
                Pabc.writeln(f2, PositionState);
                Pabc.writeln(f2, a24);
                Pabc.writeln(f2, a25);
                Pabc.writeln(f2, a26);
                Pabc.writeln(f2, a27);
                Pabc.writeln(f2, a28);
                Pabc.writeln(f2, a29);
                Pabc.writeln(f2, a30);
                Pabc.writeln(f2, a31);
                Pabc.writeln(f2, a32);
                Pabc.writeln(f2, a33);
                Pabc.writeln(f2, "FirstName=", name);
                Pabc.writeln(f2, "LastName=", family);
                Pabc.writeln(f2, "BirthPlace=", gorod);

                Pabc.writeln(f2, "[Data]");
                Pabc.writeln(f2, PositionState);

                Pabc.writeln(f2, "[Attr]");
                Pabc.writeln(f2, a40);
                if (auto == 0) Pabc.writeln(f2, "WEIG=", Pabc.Trunc(weight));
                if (auto == 1) Pabc.writeln(f2, a41);
                Pabc.writeln(f2, a42);
                Pabc.writeln(f2, "OVER=0");
                Pabc.writeln(f2, "SPEE=", s);
                Pabc.writeln(f2, "AGIL=", ag);
                Pabc.writeln(f2, "ENDU=", en);
                if (st > 1) Pabc.writeln(f2, "HERO=", hero); else Pabc.writeln(f2, "INTE=", inte);
                Pabc.writeln(f2, "PASS=", pass);
                Pabc.writeln(f2, "POTE=", pot);
                if (st >= 1) Pabc.writeln(f2, "AGGR=", ageres);
                if (st >= 1) Pabc.writeln(f2, "ACCE=", ac);
                if (st >= 1) Pabc.writeln(f2, "BALA=", bal);
                if (st >= 1) Pabc.writeln(f2, "SPOW=", ssp);
                if (st >= 1) Pabc.writeln(f2, "SACC=", ssa);
                if (st >= 1) Pabc.writeln(f2, "DEKG=", dek);
                if (st >= 1) Pabc.writeln(f2, "PUCK=", con);
                if (st >= 1) Pabc.writeln(f2, "FACE=", face);
                if (st >= 1) Pabc.writeln(f2, "CHKG=", check);
                if (st >= 1) Pabc.writeln(f2, "TOUG=", toug);
                if (st >= 1) Pabc.writeln(f2, "INJU=", ri);
                if (st >= 1) Pabc.writeln(f2, a61);
                if (st >= 1) Pabc.writeln(f2, a62);
                if (st >= 1) Pabc.writeln(f2, a63);
                if (st >= 1) Pabc.writeln(f2, "PENA=", rp);
                if (st >= 1) Pabc.writeln(f2, a65);
                if (st >= 1) Pabc.writeln(f2, "PRES=", pres);
                if (st >= 1) Pabc.writeln(f2, "WPOW=", wsp);
                if (st >= 1) Pabc.writeln(f2, "WACC=", wsa);
                if (st == 0) Pabc.writeln(f2, "SREC=", en);
                if (st == 0) Pabc.writeln(f2, "5HOL=", hol);
                if (st == 0) Pabc.writeln(f2, "GSH_=", gsh);
                if (st == 0) Pabc.writeln(f2, "GSL_=", gsl);
                if (st == 0) Pabc.writeln(f2, "SSH_=", ssh);
                if (st == 0) Pabc.writeln(f2, "SSL_=", ssl);
                if (st == 0) Pabc.writeln(f2, "REBC=", rebc);
                if (st == 0) Pabc.writeln(f2, "POKE=", poke);
                if (st == 0) Pabc.writeln(f2, a58);
                if (st == 0) Pabc.writeln(f2, a59);
                if (st == 0) Pabc.writeln(f2, a60);
                if (st == 0) Pabc.writeln(f2, a61);
                if (st == 0) Pabc.writeln(f2, a62);
                if (st == 0) Pabc.writeln(f2, "BRKA=", brka);
                if (st == 0) Pabc.writeln(f2, "TOUG=", toug);
                if (st == 0) Pabc.writeln(f2, "FIGH=0");

                Pabc.Close(f2);
            }

            // RatingsBox gets the style label in the chosen language first; with lang other than 1
            // or 2, no label line is added.
            if (lang == 1) RatingsBox.AddLine(amplya1);
            if (lang == 2) RatingsBox.AddLine(amplya1_eng);
            // Blank spacer, added only for the st-above-0 layout.
            if (st > 0) RatingsBox.AddLine(" ");

            if (st > 0) Pabc.Str(Pabc.Trunc(o), ref ostr);
            if (st > 0) RatingsBox.AddLine("Overal: " + ostr);
            // sstr, agstr, enstr, passstr, tougstr and potstr are converted whatever st is,
            // because the goalie rows below print them too. The other conversions run only for the
            // layout that shows them.
            Pabc.Str(s, ref sstr);
            if (st > 0) RatingsBox.AddLine("Speed: " + sstr);
            if (st > 0) Pabc.Str(ac, ref acstr);
            if (st > 0) RatingsBox.AddLine("Acceleration: " + acstr);
            Pabc.Str(ag, ref agstr);
            if (st > 0) RatingsBox.AddLine("Agility: " + agstr);
            if (st > 0) Pabc.Str(dek, ref dekstr);
            if (st > 0) RatingsBox.AddLine("Deking Ability: " + dekstr);
            if (st > 0) Pabc.Str(bal, ref balstr);
            if (st > 0) RatingsBox.AddLine("Balance: " + balstr);
            if (st > 0) Pabc.Str(con, ref constr);
            if (st > 0) RatingsBox.AddLine("Puck Control: " + constr);
            Pabc.Str(en, ref enstr);
            if (st > 0) RatingsBox.AddLine("Endurance: " + enstr);
            if (st > 0) Pabc.Str(face, ref facestr);
            if (st > 0) RatingsBox.AddLine("Faceoffs: " + facestr);
            Pabc.Str(pass, ref passstr);
            if (st > 0) RatingsBox.AddLine("Passing: " + passstr);
            if (st > 0) Pabc.Str(ssp, ref sspstr);
            if (st > 0) RatingsBox.AddLine("Slap Shot Power: " + sspstr);
            if (st > 0) Pabc.Str(ssa, ref ssastr);
            if (st > 0) RatingsBox.AddLine("Slap Shot Accur: " + ssastr);
            if (st > 0) Pabc.Str(wsp, ref wspstr);
            if (st > 0) RatingsBox.AddLine("Wrist Shot Power: " + wspstr);
            if (st > 0) Pabc.Str(wsa, ref wsastr);
            if (st > 0) RatingsBox.AddLine("Wrist Shot Accur: " + wsastr);
            if (st > 0) Pabc.Str(hero, ref herostr);
            if (st > 0) RatingsBox.AddLine("Hero Rating: " + herostr);
            if (st > 0) Pabc.Str(ageres, ref ageresstr);
            if (st > 0) RatingsBox.AddLine("Agressiveness: " + ageresstr);
            if (st > 0) Pabc.Str(check, ref checkstr);
            if (st > 0) RatingsBox.AddLine("Checking: " + checkstr);
            Pabc.Str(toug, ref tougstr);
            if (st > 0) RatingsBox.AddLine("Toughness: " + tougstr);
            if (st > 0) Pabc.Str(rp, ref rpstr);
            if (st > 0) RatingsBox.AddLine("Resist Penalties: " + rpstr);
            if (st > 0) Pabc.Str(ri, ref ristr);
            if (st > 0) RatingsBox.AddLine("Resist Injuries: " + ristr);
            Pabc.Str(pot, ref potstr);
            if (st > 0) RatingsBox.AddLine("Potential: " + potstr);
            if (st > 0) Pabc.Str(pres, ref presstr);
            if (st > 0) RatingsBox.AddLine("Prestige: " + presstr);

            // Goalie display for st 0, in the same row order as the goalie log block, with the
            // truncated over as the overall: 79 in the running example.
            if (st == 0) Pabc.Str(Pabc.Trunc(over), ref overstr);
            if (st == 0) RatingsBox.AddLine("Overal: " + overstr);
            // Speed, Recover and Agility reuse strings converted in the block above; Recover and
            // Endurance both show the same en.
            if (st == 0) RatingsBox.AddLine("Speed: " + sstr);
            if (st == 0) RatingsBox.AddLine("Recover: " + enstr);
            if (st == 0) RatingsBox.AddLine("Agility: " + agstr);
            if (st == 0) Pabc.Str(brka, ref brkastr);
            if (st == 0) RatingsBox.AddLine("Breakaways: " + brkastr);
            if (st == 0) Pabc.Str(hol, ref holstr);
            if (st == 0) RatingsBox.AddLine("Five Hole: " + holstr);
            if (st == 0) Pabc.Str(rebc, ref rebcstr);
            if (st == 0) RatingsBox.AddLine("Rebound Control: " + rebcstr);
            if (st == 0) RatingsBox.AddLine("Endurance: " + enstr);
            if (st == 0) RatingsBox.AddLine("Passing: " + passstr);
            if (st == 0) Pabc.Str(gsh, ref gshstr);
            if (st == 0) RatingsBox.AddLine("Glove High: " + gshstr);
            if (st == 0) Pabc.Str(gsl, ref gslstr);
            if (st == 0) RatingsBox.AddLine("Glove Low: " + gslstr);
            if (st == 0) Pabc.Str(ssh, ref sshstr);
            if (st == 0) RatingsBox.AddLine("Stick High: " + sshstr);
            if (st == 0) Pabc.Str(ssl, ref sslstr);
            if (st == 0) RatingsBox.AddLine("Stick Low: " + sslstr);
            if (st == 0) Pabc.Str(poke, ref pokestr);
            if (st == 0) RatingsBox.AddLine("Poke Check: " + pokestr);
            if (st == 0) RatingsBox.AddLine("Toughness: " + tougstr);
            if (st == 0) Pabc.Str(inte, ref intestr);
            if (st == 0) RatingsBox.AddLine("Intensity: " + intestr);
            if (st == 0) RatingsBox.AddLine("Potential: " + potstr);
        }
    }
}
