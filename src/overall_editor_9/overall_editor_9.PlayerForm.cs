/*
 * Builds a player card and a set of stat-entry fields for one player. The player is one of centre
 * forward, left or right forward, defender or goalkeeper. In manual mode (auto == 0) the values
 * come from the form controls. In auto mode (auto == 1) they come from a 68-line attribute file.
 * All input and output go through static fields of the partial class. From the inputs the code
 * works out the birth date, age, height in centimetres and in feet and inches, and weight in
 * kilograms and pounds, then creates labels, breaks and integer fields chosen by auto, lang,
 * my_system, seas and the position code st. The last step creates a button and attaches myclick1
 * to its Click event.
 */
using FormsABC;
using PABCSystem;

namespace overall_editor_9
{
	public partial class overall_editor_9
	{
		/// <summary>
		/// Takes no parameters and returns nothing; every result is left in static fields. The
		/// steps depend on each other in order. PositionState must be settled before st and the
		/// position names. The a40 and a41 codes must be set before rostr, rost, w and ves. Those
		/// strings must exist before the labels that show them. Each call assigns new objects to
		/// the label, break and field variables, so a reference kept from an earlier call still
		/// points at the earlier object.
		/// </summary>
		public static void InitControls()
		{
			// These locals serve the birth-date decoding. yearCount counts whole years, month and
			// day hold the decoded month and day within it, and the three strings hold the text
			// pieces for the birth-date label.
			int yearCount = 0;
			int month = 0;
			int day = 0;
			string dayText = "";
			string monthText = "";
			string yearText = "";
			// With auto == 0 the position comes from the combo box index. With auto == 1
			// amplua_index keeps whatever value it had before, and PositionState is later
			// overwritten by the value read from the file.
			if (auto == 0)
			{
				amplua_index = ampluabox.SelectedIndex;
			}
			// Combo index 0..4 maps to Position=1..5. An index outside that range, such as -1 when
			// nothing is selected, leaves PositionState as it was.
			if (amplua_index == 0)
			{
				PositionState = "Position=1";
			}
			if (amplua_index == 1)
			{
				PositionState = "Position=2";
			}
			if (amplua_index == 2)
			{
				PositionState = "Position=3";
			}
			if (amplua_index == 3)
			{
				PositionState = "Position=4";
			}
			if (amplua_index == 4)
			{
				PositionState = "Position=5";
			}
			// This is a first value for st: 0 for the fifth position and 1 for all others. It is
			// worked out again from PositionState after the file is read, and a third time with
			// one value per position just before the stat fields are built.
			if (amplua_index == 4)
			{
				st = 0;
			}
			else
			{
				st = 1;
			}
			if (auto == 0)
			{
				// In manual mode the names come straight from the text boxes. a34 and a35 are
				// rebuilt with the same "FirstName=" and "LastName=" prefixes that the auto-mode
				// Copy calls strip off, so both modes leave these two fields in one format.
				name = namestr.Text;
			}
			if (auto == 0)
			{
				family = familystr.Text;
			}
			if (auto == 0)
			{
				a34 = "FirstName=" + name;
			}
			if (auto == 0)
			{
				a35 = "LastName=" + family;
			}
			// x_open picks the file name bound to view: 1 uses the fixed name attributes.nv2 and 2
			// uses the path in nv2_file. Any other value keeps the earlier binding. Assign only
			// binds the name. The file is opened by Reset only in auto mode, so in manual mode
			// nothing is read from it.
			if (x_open == 1)
			{
				PABCSystem.PABCSystem.Assign(view, "attributes.nv2");
			}
			if (x_open == 2)
			{
				PABCSystem.PABCSystem.Assign(view, nv2_file);
			}
			if (auto == 1)
			{
				// Reset opens view for reading from its first line, so every auto-mode call reads
				// the file from the start, not from where an earlier call stopped.
				PABCSystem.PABCSystem.Reset(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a1);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a2);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a3);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a4);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a5);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a6);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a7);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a8);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a9);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a10);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a11);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a12);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a13);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a14);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a15);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a16);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a17);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a18);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a19);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a20);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a21);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a22);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref PositionState);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a24);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a25);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a26);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a27);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a28);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a29);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a30);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a31);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a32);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a33);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a34);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a35);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a36);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a37);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a38);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a39);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a40);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a41);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a42);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a43);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a44);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a45);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a46);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a47);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a48);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a49);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a50);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a51);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a52);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a53);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a54);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a55);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a56);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a57);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a58);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a59);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a60);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a61);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a62);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a63);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a64);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a65);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a66);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a67);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				PABCSystem.PABCSystem.read(view, ref a68);
				PABCSystem.PABCSystem.readln(view);
			}
			if (auto == 1)
			{
				// Close releases the file after all 68 lines are read. Nothing later in the method
				// touches view again.
				PABCSystem.PABCSystem.Close(view);
			}
			if (auto == 1)
			{
				// Copy counts from 1, so a start of 11 skips a ten-character prefix. Passing
				// a2.Length as the count takes the rest of the line, because Copy stops at the end
				// of the string. For example, a 15-character line yields its last five characters.
				godik_text = PABCSystem.PABCSystem.Copy(a2, 11, a2.Length);
			}
			if (auto == 1)
			{
				// The start positions 11 and 10 skip exactly "FirstName=" (10 characters) and
				// "LastName=" (9 characters). The count of 50 caps a name at 50 characters, and a
				// shorter line simply gives the rest of it.
				name = PABCSystem.PABCSystem.Copy(a34, 11, 50);
			}
			if (auto == 1)
			{
				family = PABCSystem.PABCSystem.Copy(a35, 10, 50);
			}
			if (auto == 1)
			{
				gorod = PABCSystem.PABCSystem.Copy(a36, 12, 50);
			}
			if (auto == 1)
			{
				// name_final joins first and last name with one space. It becomes the first label
				// of the card in auto mode.
				name_final = name + " " + family;
			}
			if (auto == 1)
			{
				// Only in auto mode is the main window resized to 350 by 480 and centred on
				// screen, before the card labels are created.
				FormsABC.FormsABC.MainForm.SetSize(350, 480);
			}
			if (auto == 1)
			{
				FormsABC.FormsABC.MainForm.CenterOnScreen();
			}
			// st is worked out again because in auto mode PositionState now holds the file's
			// value, which can differ from the combo box.
			if (PositionState == "Position=5")
			{
				st = 0;
			}
			else
			{
				st = 1;
			}
			// b4 is parsed in both modes, but godik_text is set in this method only in auto mode.
			// In manual mode it keeps whatever value it already had. StrToInt needs it to hold an
			// integer. b is also recalculated only in auto mode, so in manual mode the year text
			// uses b's earlier value while month and day are still derived from b4.
			b4 = PABCSystem.PABCSystem.StrToInt(godik_text);
			if (auto == 1)
			{
				// The year is 1900 plus the whole 365.25-day years, leap days included, in b4 - 1
				// days. For example, b4 = 30000 gives 1900 + 82 = 1982.
				b = 1900 + (b4 - 1) * 4 / 1461;
			}
			// Whole years are subtracted from the zero-based day count. A year divisible by 4
			// takes 366 days, counted down from yearCount to 1. The do/while runs at least once,
			// so b4 < 365 still takes off one year. What is left is the day within the birth year,
			// one less in a leap year, whose own leap day is taken off too: from March on that
			// fits the 28-day February below, and January and February get the day back.
			yearCount = (b4 - 1) * 4 / 1461;
			month = 0;
			day = b4 - 1;
			// Worked example for b4 = 30000: yearCount starts at 82 and day at 29999. The loop
			// takes 365 days for each of the 82 years plus one day for each of the 20 multiples of
			// 4 among 1..82. That is 29950 days in all, leaving day = 49.
			do
			{
				if (yearCount % 4 == 0)
				{
					day = day - 366;
				}
				else
				{
					day = day - 365;
				}
				yearCount--;
			}
			while(!(yearCount <= 0));
			yearCount = b4 / 365;
			// A birth year divisible by 4 is a leap year, as in the loop above.
			int leapDay = 0;
			// For b4 = 30000 the birth year b is 1982, and 1982 % 4 is 2, so leapDay stays 0.
			if (b % 4 == 0)
			{
				leapDay = 1;
			}
			// The month is found from the day, and then the lengths of the earlier months are
			// taken off, using a 28-day February. From March on the months repeat 31, 30, 31, 30,
			// 31 every 153 days. For example, day = 100 gives month 4, and 100 − 31 − 28 − 31 = 10.
			if (day + leapDay <= 31)
			{
				month = 1;
			}
			else if (day <= 59)
			{
				month = 2;
			}
			else
			{
				month = (5 * (day - 60) + 2) / 153 + 3;
			}
			// The subtractions form a cascade of independent ifs, so month m takes off the lengths
			// of every month before it. Continuing the example, day = 49 fails day + leapDay <= 31
			// and passes day <= 59, so month = 2. Only January's 31 comes off, giving day = 18.
			// For day up to 365 the formula gives at most (5 * 305 + 2) / 153 + 3 = 12.
			if (month > 1)
			{
				day = day - 31;
			}
			if (month > 2)
			{
				day = day - 28;
			}
			if (month > 3)
			{
				day = day - 31;
			}
			if (month > 4)
			{
				day = day - 30;
			}
			if (month > 5)
			{
				day = day - 31;
			}
			if (month > 6)
			{
				day = day - 30;
			}
			if (month > 7)
			{
				day = day - 31;
			}
			if (month > 8)
			{
				day = day - 31;
			}
			if (month > 9)
			{
				day = day - 30;
			}
			if (month > 10)
			{
				day = day - 31;
			}
			if (month > 11)
			{
				day = day - 30;
			}
			if (month > 12)
			{
				day = day - 31;
			}
			if (month <= 2)
			{
				day = day + leapDay;
			}
			// vozrast uses real_god and data_now, which are set outside this method. The
			// comparison uses month * 100 + day as a sortable key, so 3 May becomes 503. A
			// birthday still ahead this year takes a year off.
			vozrast = real_god - b;
			if (month * 100 + day > data_now.Month * 100 + data_now.Day)
			{
				// For example, a birth key of 1215 against today's key of 1001 means the birthday
				// is still ahead. A birth year 30 years before real_god then gives vozrast = 29.
				vozrast = vozrast - 1;
			}
			if (auto == 1)
			{
				number_jers = PABCSystem.PABCSystem.Copy(a19, 14, 2);
			}
			if (auto == 0)
			{
				// In manual mode the number spin value goes to number. The card label, created
				// only in auto mode, shows number_jers.
				number = nomerstr.Value;
			}
			// PositionState selects the Russian name here and the English name in the block after
			// it. A value outside Position=1..5 leaves new_amp and new_amp_eng unchanged.
			if (PositionState == "Position=1")
			{
				new_amp = "Центральный нападающий";
			}
			if (PositionState == "Position=2")
			{
				new_amp = "Левый нападающий";
			}
			if (PositionState == "Position=3")
			{
				new_amp = "Правый нападающий";
			}
			if (PositionState == "Position=4")
			{
				new_amp = "Защитник";
			}
			if (PositionState == "Position=5")
			{
				new_amp = "Вратарь";
			}
			if (PositionState == "Position=1")
			{
				new_amp_eng = "Centre forward";
			}
			if (PositionState == "Position=2")
			{
				new_amp_eng = "Left forward";
			}
			if (PositionState == "Position=3")
			{
				new_amp_eng = "Right forward";
			}
			if (PositionState == "Position=4")
			{
				new_amp_eng = "Defender";
			}
			if (PositionState == "Position=5")
			{
				new_amp_eng = "Goalkeeper";
			}
			if (auto == 0)
			{
				height = heightfield.Value;
			}
			if (auto == 0)
			{
				weight = weightfield.Value;
			}
			if (height == 230)
			{
				a40 = "HEIG=91";
			}
			if (height == 229)
			{
				a40 = "HEIG=91";
			}
			if (height == 228)
			{
				a40 = "HEIG=90";
			}
			if (height == 227)
			{
				a40 = "HEIG=90";
			}
			if (height == 226)
			{
				a40 = "HEIG=90";
			}
			if (height == 225)
			{
				a40 = "HEIG=89";
			}
			if (height == 224)
			{
				a40 = "HEIG=89";
			}
			if (height == 223)
			{
				a40 = "HEIG=88";
			}
			if (height == 222)
			{
				a40 = "HEIG=88";
			}
			if (height == 221)
			{
				a40 = "HEIG=88";
			}
			if (height == 220)
			{
				a40 = "HEIG=87";
			}
			if (height == 219)
			{
				a40 = "HEIG=87";
			}
			if (height == 218)
			{
				a40 = "HEIG=86";
			}
			if (height == 217)
			{
				a40 = "HEIG=86";
			}
			if (height == 216)
			{
				a40 = "HEIG=86";
			}
			if (height == 215)
			{
				a40 = "HEIG=85";
			}
			if (height == 214)
			{
				a40 = "HEIG=85";
			}
			if (height == 213)
			{
				a40 = "HEIG=84";
			}
			if (height == 212)
			{
				a40 = "HEIG=84";
			}
			if (height == 211)
			{
				a40 = "HEIG=84";
			}
			if (height == 210)
			{
				a40 = "HEIG=83";
			}
			if (height == 209)
			{
				a40 = "HEIG=83";
			}
			if (height == 208)
			{
				a40 = "HEIG=82";
			}
			if (height == 207)
			{
				a40 = "HEIG=82";
			}
			if (height == 206)
			{
				a40 = "HEIG=82";
			}
			if (height == 205)
			{
				a40 = "HEIG=81";
			}
			if (height == 204)
			{
				a40 = "HEIG=81";
			}
			if (height == 203)
			{
				a40 = "HEIG=80";
			}
			if (height == 202)
			{
				a40 = "HEIG=80";
			}
			if (height == 201)
			{
				a40 = "HEIG=80";
			}
			if (height == 200)
			{
				a40 = "HEIG=79";
			}
			if (height == 199)
			{
				a40 = "HEIG=79";
			}
			if (height == 198)
			{
				a40 = "HEIG=78";
			}
			if (height == 197)
			{
				a40 = "HEIG=78";
			}
			if (height == 196)
			{
				a40 = "HEIG=78";
			}
			if (height == 195)
			{
				a40 = "HEIG=77";
			}
			if (height == 194)
			{
				a40 = "HEIG=77";
			}
			if (height == 193)
			{
				a40 = "HEIG=76";
			}
			if (height == 192)
			{
				a40 = "HEIG=76";
			}
			if (height == 191)
			{
				a40 = "HEIG=76";
			}
			if (height == 190)
			{
				a40 = "HEIG=75";
			}
			if (height == 189)
			{
				a40 = "HEIG=75";
			}
			if (height == 188)
			{
				a40 = "HEIG=74";
			}
			if (height == 187)
			{
				a40 = "HEIG=74";
			}
			if (height == 186)
			{
				a40 = "HEIG=74";
			}
			if (height == 185)
			{
				a40 = "HEIG=73";
			}
			if (height == 184)
			{
				a40 = "HEIG=73";
			}
			if (height == 183)
			{
				a40 = "HEIG=72";
			}
			if (height == 182)
			{
				a40 = "HEIG=72";
			}
			if (height == 181)
			{
				a40 = "HEIG=72";
			}
			if (height == 180)
			{
				a40 = "HEIG=71";
			}
			if (height == 179)
			{
				a40 = "HEIG=71";
			}
			if (height == 178)
			{
				a40 = "HEIG=70";
			}
			if (height == 177)
			{
				a40 = "HEIG=70";
			}
			if (height == 176)
			{
				a40 = "HEIG=70";
			}
			if (height == 175)
			{
				a40 = "HEIG=69";
			}
			if (height == 174)
			{
				a40 = "HEIG=69";
			}
			if (height == 173)
			{
				a40 = "HEIG=68";
			}
			if (height == 172)
			{
				a40 = "HEIG=68";
			}
			if (height == 171)
			{
				a40 = "HEIG=68";
			}
			if (height == 170)
			{
				a40 = "HEIG=67";
			}
			if (height == 169)
			{
				a40 = "HEIG=67";
			}
			if (height == 168)
			{
				a40 = "HEIG=66";
			}
			if (height == 167)
			{
				a40 = "HEIG=66";
			}
			if (height == 166)
			{
				a40 = "HEIG=66";
			}
			if (height == 165)
			{
				a40 = "HEIG=65";
			}
			if (height == 164)
			{
				a40 = "HEIG=65";
			}
			if (height == 163)
			{
				a40 = "HEIG=64";
			}
			if (height == 162)
			{
				a40 = "HEIG=64";
			}
			if (height == 161)
			{
				a40 = "HEIG=64";
			}
			if (height == 160)
			{
				a40 = "HEIG=63";
			}
			if (height == 159)
			{
				a40 = "HEIG=63";
			}
			if (height == 158)
			{
				a40 = "HEIG=62";
			}
			if (height == 157)
			{
				a40 = "HEIG=62";
			}
			if (height == 156)
			{
				a40 = "HEIG=62";
			}
			if (height == 155)
			{
				a40 = "HEIG=61";
			}
			if (height == 154)
			{
				a40 = "HEIG=61";
			}
			if (height == 153)
			{
				a40 = "HEIG=60";
			}
			if (height == 152)
			{
				a40 = "HEIG=60";
			}
			if (height == 151)
			{
				a40 = "HEIG=60";
			}
			if (height == 150)
			{
				a40 = "HEIG=59";
			}
			if (height == 140)
			{
				a40 = "HEIG=59";
			}
			if (height == 149)
			{
				a40 = "HEIG=58";
			}
			if (height == 148)
			{
				a40 = "HEIG=58";
			}
			if (height == 147)
			{
				a40 = "HEIG=58";
			}
			if (height == 146)
			{
				a40 = "HEIG=57";
			}
			if (height == 145)
			{
				a40 = "HEIG=57";
			}
			if (height == 144)
			{
				a40 = "HEIG=56";
			}
			if (height == 143)
			{
				a40 = "HEIG=56";
			}
			if (height == 142)
			{
				a40 = "HEIG=56";
			}
			if (height == 141)
			{
				a40 = "HEIG=55";
			}
			if (height == 140)
			{
				a40 = "HEIG=55";
			}
			if (height == 139)
			{
				a40 = "HEIG=54";
			}
			if (height == 138)
			{
				a40 = "HEIG=54";
			}
			if (height == 137)
			{
				a40 = "HEIG=54";
			}
			// The inch code becomes a feet-and-inches string. For example, 75 inches is 6 × 12 +
			// 3, so HEIG=75 gives 6’3". A code outside 54..91 leaves rostr unchanged.
			if (a40 == "HEIG=91")
			{
				rostr = "7’7\"";
			}
			if (a40 == "HEIG=90")
			{
				rostr = "7’6\"";
			}
			if (a40 == "HEIG=89")
			{
				rostr = "7’5\"";
			}
			if (a40 == "HEIG=88")
			{
				rostr = "7’4\"";
			}
			if (a40 == "HEIG=87")
			{
				rostr = "7’3\"";
			}
			if (a40 == "HEIG=86")
			{
				rostr = "7’2\"";
			}
			if (a40 == "HEIG=85")
			{
				rostr = "7’1\"";
			}
			if (a40 == "HEIG=84")
			{
				rostr = "7’0\"";
			}
			if (a40 == "HEIG=83")
			{
				rostr = "6’11\"";
			}
			if (a40 == "HEIG=82")
			{
				rostr = "6’10\"";
			}
			if (a40 == "HEIG=81")
			{
				rostr = "6’9\"";
			}
			if (a40 == "HEIG=80")
			{
				rostr = "6’8\"";
			}
			if (a40 == "HEIG=79")
			{
				rostr = "6’7\"";
			}
			if (a40 == "HEIG=78")
			{
				rostr = "6’6\"";
			}
			if (a40 == "HEIG=77")
			{
				rostr = "6’5\"";
			}
			if (a40 == "HEIG=76")
			{
				rostr = "6’4\"";
			}
			if (a40 == "HEIG=75")
			{
				rostr = "6’3\"";
			}
			if (a40 == "HEIG=74")
			{
				rostr = "6’2\"";
			}
			if (a40 == "HEIG=73")
			{
				rostr = "6’1\"";
			}
			if (a40 == "HEIG=72")
			{
				rostr = "6’0\"";
			}
			if (a40 == "HEIG=71")
			{
				rostr = "5’11\"";
			}
			if (a40 == "HEIG=70")
			{
				rostr = "5’10\"";
			}
			if (a40 == "HEIG=69")
			{
				rostr = "5’9\"";
			}
			if (a40 == "HEIG=68")
			{
				rostr = "5’8\"";
			}
			if (a40 == "HEIG=67")
			{
				rostr = "5’7\"";
			}
			if (a40 == "HEIG=66")
			{
				rostr = "5’6\"";
			}
			if (a40 == "HEIG=65")
			{
				rostr = "5’5\"";
			}
			if (a40 == "HEIG=64")
			{
				rostr = "5’4\"";
			}
			if (a40 == "HEIG=63")
			{
				rostr = "5’3\"";
			}
			if (a40 == "HEIG=62")
			{
				rostr = "5’2\"";
			}
			if (a40 == "HEIG=61")
			{
				rostr = "5’1\"";
			}
			if (a40 == "HEIG=60")
			{
				rostr = "5’0\"";
			}
			if (a40 == "HEIG=59")
			{
				rostr = "4’11\"";
			}
			if (a40 == "HEIG=58")
			{
				rostr = "4’10\"";
			}
			if (a40 == "HEIG=57")
			{
				rostr = "4’9\"";
			}
			if (a40 == "HEIG=56")
			{
				rostr = "4’8\"";
			}
			if (a40 == "HEIG=55")
			{
				rostr = "4’7\"";
			}
			if (a40 == "HEIG=54")
			{
				rostr = "4’6\"";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 299)
			{
				a41 = "WEIG=299";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 298)
			{
				a41 = "WEIG=298";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 297)
			{
				a41 = "WEIG=297";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 296)
			{
				a41 = "WEIG=296";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 295)
			{
				a41 = "WEIG=295";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 294)
			{
				a41 = "WEIG=294";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 293)
			{
				a41 = "WEIG=293";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 292)
			{
				a41 = "WEIG=292";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 291)
			{
				a41 = "WEIG=291";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 290)
			{
				a41 = "WEIG=290";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 289)
			{
				a41 = "WEIG=289";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 288)
			{
				a41 = "WEIG=288";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 287)
			{
				a41 = "WEIG=287";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 286)
			{
				a41 = "WEIG=286";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 285)
			{
				a41 = "WEIG=285";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 284)
			{
				a41 = "WEIG=284";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 283)
			{
				a41 = "WEIG=283";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 282)
			{
				a41 = "WEIG=282";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 281)
			{
				a41 = "WEIG=281";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 280)
			{
				a41 = "WEIG=280";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 279)
			{
				a41 = "WEIG=279";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 278)
			{
				a41 = "WEIG=278";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 277)
			{
				a41 = "WEIG=277";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 276)
			{
				a41 = "WEIG=276";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 275)
			{
				a41 = "WEIG=275";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 274)
			{
				a41 = "WEIG=274";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 273)
			{
				a41 = "WEIG=273";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 272)
			{
				a41 = "WEIG=272";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 271)
			{
				a41 = "WEIG=271";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 270)
			{
				a41 = "WEIG=270";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 269)
			{
				a41 = "WEIG=269";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 268)
			{
				a41 = "WEIG=268";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 267)
			{
				a41 = "WEIG=267";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 266)
			{
				a41 = "WEIG=266";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 265)
			{
				a41 = "WEIG=265";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 264)
			{
				a41 = "WEIG=264";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 263)
			{
				a41 = "WEIG=263";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 262)
			{
				a41 = "WEIG=262";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 261)
			{
				a41 = "WEIG=261";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 260)
			{
				a41 = "WEIG=260";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 259)
			{
				a41 = "WEIG=259";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 258)
			{
				a41 = "WEIG=258";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 257)
			{
				a41 = "WEIG=257";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 256)
			{
				a41 = "WEIG=256";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 255)
			{
				a41 = "WEIG=255";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 254)
			{
				a41 = "WEIG=254";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 253)
			{
				a41 = "WEIG=253";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 252)
			{
				a41 = "WEIG=252";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 251)
			{
				a41 = "WEIG=251";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 250)
			{
				a41 = "WEIG=250";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 249)
			{
				a41 = "WEIG=249";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 248)
			{
				a41 = "WEIG=248";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 247)
			{
				a41 = "WEIG=247";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 246)
			{
				a41 = "WEIG=246";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 245)
			{
				a41 = "WEIG=245";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 244)
			{
				a41 = "WEIG=244";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 243)
			{
				a41 = "WEIG=243";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 242)
			{
				a41 = "WEIG=242";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 241)
			{
				a41 = "WEIG=241";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 240)
			{
				a41 = "WEIG=240";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 239)
			{
				a41 = "WEIG=239";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 238)
			{
				a41 = "WEIG=238";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 237)
			{
				a41 = "WEIG=237";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 236)
			{
				a41 = "WEIG=236";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 235)
			{
				a41 = "WEIG=235";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 234)
			{
				a41 = "WEIG=234";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 233)
			{
				a41 = "WEIG=233";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 232)
			{
				a41 = "WEIG=232";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 231)
			{
				a41 = "WEIG=231";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 230)
			{
				a41 = "WEIG=230";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 229)
			{
				a41 = "WEIG=229";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 228)
			{
				a41 = "WEIG=228";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 227)
			{
				a41 = "WEIG=227";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 226)
			{
				a41 = "WEIG=226";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 225)
			{
				a41 = "WEIG=225";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 224)
			{
				a41 = "WEIG=224";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 223)
			{
				a41 = "WEIG=223";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 222)
			{
				a41 = "WEIG=222";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 221)
			{
				a41 = "WEIG=221";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 220)
			{
				a41 = "WEIG=220";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 219)
			{
				a41 = "WEIG=219";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 218)
			{
				a41 = "WEIG=218";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 217)
			{
				a41 = "WEIG=217";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 216)
			{
				a41 = "WEIG=216";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 215)
			{
				a41 = "WEIG=215";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 214)
			{
				a41 = "WEIG=214";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 213)
			{
				a41 = "WEIG=213";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 212)
			{
				a41 = "WEIG=212";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 211)
			{
				a41 = "WEIG=211";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 210)
			{
				a41 = "WEIG=210";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 209)
			{
				a41 = "WEIG=209";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 208)
			{
				a41 = "WEIG=208";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 207)
			{
				a41 = "WEIG=207";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 206)
			{
				a41 = "WEIG=206";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 205)
			{
				a41 = "WEIG=205";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 204)
			{
				a41 = "WEIG=204";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 203)
			{
				a41 = "WEIG=203";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 202)
			{
				a41 = "WEIG=202";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 201)
			{
				a41 = "WEIG=201";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 200)
			{
				a41 = "WEIG=200";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 199)
			{
				a41 = "WEIG=199";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 198)
			{
				a41 = "WEIG=198";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 197)
			{
				a41 = "WEIG=197";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 196)
			{
				a41 = "WEIG=196";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 195)
			{
				a41 = "WEIG=195";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 194)
			{
				a41 = "WEIG=194";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 193)
			{
				a41 = "WEIG=193";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 192)
			{
				a41 = "WEIG=192";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 191)
			{
				a41 = "WEIG=191";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 190)
			{
				a41 = "WEIG=190";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 189)
			{
				a41 = "WEIG=189";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 188)
			{
				a41 = "WEIG=188";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 187)
			{
				a41 = "WEIG=187";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 186)
			{
				a41 = "WEIG=186";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 185)
			{
				a41 = "WEIG=185";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 184)
			{
				a41 = "WEIG=184";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 183)
			{
				a41 = "WEIG=183";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 182)
			{
				a41 = "WEIG=182";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 181)
			{
				a41 = "WEIG=181";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 180)
			{
				a41 = "WEIG=180";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 179)
			{
				a41 = "WEIG=179";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 178)
			{
				a41 = "WEIG=178";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 177)
			{
				a41 = "WEIG=177";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 176)
			{
				a41 = "WEIG=176";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 175)
			{
				a41 = "WEIG=175";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 174)
			{
				a41 = "WEIG=174";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 173)
			{
				a41 = "WEIG=173";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 172)
			{
				a41 = "WEIG=172";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 171)
			{
				a41 = "WEIG=171";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 170)
			{
				a41 = "WEIG=170";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 169)
			{
				a41 = "WEIG=169";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 168)
			{
				a41 = "WEIG=168";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 167)
			{
				a41 = "WEIG=167";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 166)
			{
				a41 = "WEIG=166";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 165)
			{
				a41 = "WEIG=165";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 164)
			{
				a41 = "WEIG=164";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 163)
			{
				a41 = "WEIG=163";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 162)
			{
				a41 = "WEIG=162";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 161)
			{
				a41 = "WEIG=161";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 160)
			{
				a41 = "WEIG=160";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 159)
			{
				a41 = "WEIG=159";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 158)
			{
				a41 = "WEIG=158";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 157)
			{
				a41 = "WEIG=157";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 156)
			{
				a41 = "WEIG=156";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 155)
			{
				a41 = "WEIG=155";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 154)
			{
				a41 = "WEIG=154";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 153)
			{
				a41 = "WEIG=153";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 152)
			{
				a41 = "WEIG=152";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 151)
			{
				a41 = "WEIG=151";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 150)
			{
				a41 = "WEIG=150";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 149)
			{
				a41 = "WEIG=149";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 148)
			{
				a41 = "WEIG=148";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 147)
			{
				a41 = "WEIG=147";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 146)
			{
				a41 = "WEIG=146";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 145)
			{
				a41 = "WEIG=145";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 144)
			{
				a41 = "WEIG=144";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 143)
			{
				a41 = "WEIG=143";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 142)
			{
				a41 = "WEIG=142";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 141)
			{
				a41 = "WEIG=141";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 140)
			{
				a41 = "WEIG=140";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 139)
			{
				a41 = "WEIG=139";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 138)
			{
				a41 = "WEIG=138";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 137)
			{
				a41 = "WEIG=137";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 136)
			{
				a41 = "WEIG=136";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 135)
			{
				a41 = "WEIG=135";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 134)
			{
				a41 = "WEIG=134";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 133)
			{
				a41 = "WEIG=133";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 132)
			{
				a41 = "WEIG=132";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 131)
			{
				a41 = "WEIG=131";
			}
			if (PABCSystem.PABCSystem.Trunc(weight) == 130)
			{
				a41 = "WEIG=130";
			}
			// The if/else first sets w to 299 or 300. Every later test can then overwrite it. As a
			// result, any a41 that is not one of WEIG=130..299 ends with w = 300.
			if (a41 == "WEIG=299")
			{
				w = 299;
			}
			else
			{
				w = 300;
			}
			if (a41 == "WEIG=298")
			{
				w = 298;
			}
			if (a41 == "WEIG=297")
			{
				w = 297;
			}
			if (a41 == "WEIG=296")
			{
				w = 296;
			}
			if (a41 == "WEIG=295")
			{
				w = 295;
			}
			if (a41 == "WEIG=294")
			{
				w = 294;
			}
			if (a41 == "WEIG=293")
			{
				w = 293;
			}
			if (a41 == "WEIG=292")
			{
				w = 292;
			}
			if (a41 == "WEIG=291")
			{
				w = 291;
			}
			if (a41 == "WEIG=290")
			{
				w = 290;
			}
			if (a41 == "WEIG=289")
			{
				w = 289;
			}
			if (a41 == "WEIG=288")
			{
				w = 288;
			}
			if (a41 == "WEIG=287")
			{
				w = 287;
			}
			if (a41 == "WEIG=286")
			{
				w = 286;
			}
			if (a41 == "WEIG=285")
			{
				w = 285;
			}
			if (a41 == "WEIG=284")
			{
				w = 284;
			}
			if (a41 == "WEIG=283")
			{
				w = 283;
			}
			if (a41 == "WEIG=282")
			{
				w = 282;
			}
			if (a41 == "WEIG=281")
			{
				w = 281;
			}
			if (a41 == "WEIG=280")
			{
				w = 280;
			}
			if (a41 == "WEIG=279")
			{
				w = 279;
			}
			if (a41 == "WEIG=278")
			{
				w = 278;
			}
			if (a41 == "WEIG=277")
			{
				w = 277;
			}
			if (a41 == "WEIG=276")
			{
				w = 276;
			}
			if (a41 == "WEIG=275")
			{
				w = 275;
			}
			if (a41 == "WEIG=274")
			{
				w = 274;
			}
			if (a41 == "WEIG=273")
			{
				w = 273;
			}
			if (a41 == "WEIG=272")
			{
				w = 272;
			}
			if (a41 == "WEIG=271")
			{
				w = 271;
			}
			if (a41 == "WEIG=270")
			{
				w = 270;
			}
			if (a41 == "WEIG=269")
			{
				w = 269;
			}
			if (a41 == "WEIG=268")
			{
				w = 268;
			}
			if (a41 == "WEIG=267")
			{
				w = 267;
			}
			if (a41 == "WEIG=266")
			{
				w = 266;
			}
			if (a41 == "WEIG=265")
			{
				w = 265;
			}
			if (a41 == "WEIG=264")
			{
				w = 264;
			}
			if (a41 == "WEIG=263")
			{
				w = 263;
			}
			if (a41 == "WEIG=262")
			{
				w = 262;
			}
			if (a41 == "WEIG=261")
			{
				w = 261;
			}
			if (a41 == "WEIG=260")
			{
				w = 260;
			}
			if (a41 == "WEIG=259")
			{
				w = 259;
			}
			if (a41 == "WEIG=258")
			{
				w = 258;
			}
			if (a41 == "WEIG=257")
			{
				w = 257;
			}
			if (a41 == "WEIG=256")
			{
				w = 256;
			}
			if (a41 == "WEIG=255")
			{
				w = 255;
			}
			if (a41 == "WEIG=254")
			{
				w = 254;
			}
			if (a41 == "WEIG=253")
			{
				w = 253;
			}
			if (a41 == "WEIG=252")
			{
				w = 252;
			}
			if (a41 == "WEIG=251")
			{
				w = 251;
			}
			if (a41 == "WEIG=250")
			{
				w = 250;
			}
			if (a41 == "WEIG=249")
			{
				w = 249;
			}
			if (a41 == "WEIG=248")
			{
				w = 248;
			}
			if (a41 == "WEIG=247")
			{
				w = 247;
			}
			if (a41 == "WEIG=246")
			{
				w = 246;
			}
			if (a41 == "WEIG=245")
			{
				w = 245;
			}
			if (a41 == "WEIG=244")
			{
				w = 244;
			}
			if (a41 == "WEIG=243")
			{
				w = 243;
			}
			if (a41 == "WEIG=242")
			{
				w = 242;
			}
			if (a41 == "WEIG=241")
			{
				w = 241;
			}
			if (a41 == "WEIG=240")
			{
				w = 240;
			}
			if (a41 == "WEIG=239")
			{
				w = 239;
			}
			if (a41 == "WEIG=238")
			{
				w = 238;
			}
			if (a41 == "WEIG=237")
			{
				w = 237;
			}
			if (a41 == "WEIG=236")
			{
				w = 236;
			}
			if (a41 == "WEIG=235")
			{
				w = 235;
			}
			if (a41 == "WEIG=234")
			{
				w = 234;
			}
			if (a41 == "WEIG=233")
			{
				w = 233;
			}
			if (a41 == "WEIG=232")
			{
				w = 232;
			}
			if (a41 == "WEIG=231")
			{
				w = 231;
			}
			if (a41 == "WEIG=230")
			{
				w = 230;
			}
			if (a41 == "WEIG=229")
			{
				w = 229;
			}
			if (a41 == "WEIG=228")
			{
				w = 228;
			}
			if (a41 == "WEIG=227")
			{
				w = 227;
			}
			if (a41 == "WEIG=226")
			{
				w = 226;
			}
			if (a41 == "WEIG=225")
			{
				w = 225;
			}
			if (a41 == "WEIG=224")
			{
				w = 224;
			}
			if (a41 == "WEIG=223")
			{
				w = 223;
			}
			if (a41 == "WEIG=222")
			{
				w = 222;
			}
			if (a41 == "WEIG=221")
			{
				w = 221;
			}
			if (a41 == "WEIG=220")
			{
				w = 220;
			}
			if (a41 == "WEIG=219")
			{
				w = 219;
			}
			if (a41 == "WEIG=218")
			{
				w = 218;
			}
			if (a41 == "WEIG=217")
			{
				w = 217;
			}
			if (a41 == "WEIG=216")
			{
				w = 216;
			}
			if (a41 == "WEIG=215")
			{
				w = 215;
			}
			if (a41 == "WEIG=214")
			{
				w = 214;
			}
			if (a41 == "WEIG=213")
			{
				w = 213;
			}
			if (a41 == "WEIG=212")
			{
				w = 212;
			}
			if (a41 == "WEIG=211")
			{
				w = 211;
			}
			if (a41 == "WEIG=210")
			{
				w = 210;
			}
			if (a41 == "WEIG=209")
			{
				w = 209;
			}
			if (a41 == "WEIG=208")
			{
				w = 208;
			}
			if (a41 == "WEIG=207")
			{
				w = 207;
			}
			if (a41 == "WEIG=206")
			{
				w = 206;
			}
			if (a41 == "WEIG=205")
			{
				w = 205;
			}
			if (a41 == "WEIG=204")
			{
				w = 204;
			}
			if (a41 == "WEIG=203")
			{
				w = 203;
			}
			if (a41 == "WEIG=202")
			{
				w = 202;
			}
			if (a41 == "WEIG=201")
			{
				w = 201;
			}
			if (a41 == "WEIG=200")
			{
				w = 200;
			}
			if (a41 == "WEIG=199")
			{
				w = 199;
			}
			if (a41 == "WEIG=198")
			{
				w = 198;
			}
			if (a41 == "WEIG=197")
			{
				w = 197;
			}
			if (a41 == "WEIG=196")
			{
				w = 196;
			}
			if (a41 == "WEIG=195")
			{
				w = 195;
			}
			if (a41 == "WEIG=194")
			{
				w = 194;
			}
			if (a41 == "WEIG=193")
			{
				w = 193;
			}
			if (a41 == "WEIG=192")
			{
				w = 192;
			}
			if (a41 == "WEIG=191")
			{
				w = 191;
			}
			if (a41 == "WEIG=190")
			{
				w = 190;
			}
			if (a41 == "WEIG=189")
			{
				w = 189;
			}
			if (a41 == "WEIG=188")
			{
				w = 188;
			}
			if (a41 == "WEIG=187")
			{
				w = 187;
			}
			if (a41 == "WEIG=186")
			{
				w = 186;
			}
			if (a41 == "WEIG=185")
			{
				w = 185;
			}
			if (a41 == "WEIG=184")
			{
				w = 184;
			}
			if (a41 == "WEIG=183")
			{
				w = 183;
			}
			if (a41 == "WEIG=182")
			{
				w = 182;
			}
			if (a41 == "WEIG=181")
			{
				w = 181;
			}
			if (a41 == "WEIG=180")
			{
				w = 180;
			}
			if (a41 == "WEIG=179")
			{
				w = 179;
			}
			if (a41 == "WEIG=178")
			{
				w = 178;
			}
			if (a41 == "WEIG=177")
			{
				w = 177;
			}
			if (a41 == "WEIG=176")
			{
				w = 176;
			}
			if (a41 == "WEIG=175")
			{
				w = 175;
			}
			if (a41 == "WEIG=174")
			{
				w = 174;
			}
			if (a41 == "WEIG=173")
			{
				w = 173;
			}
			if (a41 == "WEIG=172")
			{
				w = 172;
			}
			if (a41 == "WEIG=171")
			{
				w = 171;
			}
			if (a41 == "WEIG=170")
			{
				w = 170;
			}
			if (a41 == "WEIG=169")
			{
				w = 169;
			}
			if (a41 == "WEIG=168")
			{
				w = 168;
			}
			if (a41 == "WEIG=167")
			{
				w = 167;
			}
			if (a41 == "WEIG=166")
			{
				w = 166;
			}
			if (a41 == "WEIG=165")
			{
				w = 165;
			}
			if (a41 == "WEIG=164")
			{
				w = 164;
			}
			if (a41 == "WEIG=163")
			{
				w = 163;
			}
			if (a41 == "WEIG=162")
			{
				w = 162;
			}
			if (a41 == "WEIG=161")
			{
				w = 161;
			}
			if (a41 == "WEIG=160")
			{
				w = 160;
			}
			if (a41 == "WEIG=159")
			{
				w = 159;
			}
			if (a41 == "WEIG=158")
			{
				w = 158;
			}
			if (a41 == "WEIG=157")
			{
				w = 157;
			}
			if (a41 == "WEIG=156")
			{
				w = 156;
			}
			if (a41 == "WEIG=155")
			{
				w = 155;
			}
			if (a41 == "WEIG=154")
			{
				w = 154;
			}
			if (a41 == "WEIG=153")
			{
				w = 153;
			}
			if (a41 == "WEIG=152")
			{
				w = 152;
			}
			if (a41 == "WEIG=151")
			{
				w = 151;
			}
			if (a41 == "WEIG=150")
			{
				w = 150;
			}
			if (a41 == "WEIG=149")
			{
				w = 149;
			}
			if (a41 == "WEIG=148")
			{
				w = 148;
			}
			if (a41 == "WEIG=147")
			{
				w = 147;
			}
			if (a41 == "WEIG=146")
			{
				w = 146;
			}
			if (a41 == "WEIG=145")
			{
				w = 145;
			}
			if (a41 == "WEIG=144")
			{
				w = 144;
			}
			if (a41 == "WEIG=143")
			{
				w = 143;
			}
			if (a41 == "WEIG=142")
			{
				w = 142;
			}
			if (a41 == "WEIG=141")
			{
				w = 141;
			}
			if (a41 == "WEIG=140")
			{
				w = 140;
			}
			if (a41 == "WEIG=139")
			{
				w = 139;
			}
			if (a41 == "WEIG=138")
			{
				w = 138;
			}
			if (a41 == "WEIG=137")
			{
				w = 137;
			}
			if (a41 == "WEIG=136")
			{
				w = 136;
			}
			if (a41 == "WEIG=135")
			{
				w = 135;
			}
			if (a41 == "WEIG=134")
			{
				w = 134;
			}
			if (a41 == "WEIG=133")
			{
				w = 133;
			}
			if (a41 == "WEIG=132")
			{
				w = 132;
			}
			if (a41 == "WEIG=131")
			{
				w = 131;
			}
			if (a41 == "WEIG=130")
			{
				w = 130;
			}
			// 0.454 is the pound-to-kilogram factor, in line with the "lbs" and "kg" labels below.
			// For example, w = 220 gives ves = 99.88.
			ves = w * 0.454;
			// rost turns the inch code back into centimetres. For example, a height of 189 becomes
			// HEIG=75 and then rost = 190. The card therefore shows the code's centimetre value,
			// not the exact input. A code outside 54..91 leaves rost unchanged.
			if (a40 == "HEIG=91")
			{
				rost = 230;
			}
			if (a40 == "HEIG=90")
			{
				rost = 228;
			}
			if (a40 == "HEIG=89")
			{
				rost = 225;
			}
			if (a40 == "HEIG=88")
			{
				rost = 223;
			}
			if (a40 == "HEIG=87")
			{
				rost = 220;
			}
			if (a40 == "HEIG=86")
			{
				rost = 218;
			}
			if (a40 == "HEIG=85")
			{
				rost = 215;
			}
			if (a40 == "HEIG=84")
			{
				rost = 213;
			}
			if (a40 == "HEIG=83")
			{
				rost = 210;
			}
			if (a40 == "HEIG=82")
			{
				rost = 208;
			}
			if (a40 == "HEIG=81")
			{
				rost = 205;
			}
			if (a40 == "HEIG=80")
			{
				rost = 203;
			}
			if (a40 == "HEIG=79")
			{
				rost = 200;
			}
			if (a40 == "HEIG=78")
			{
				rost = 198;
			}
			if (a40 == "HEIG=77")
			{
				rost = 195;
			}
			if (a40 == "HEIG=76")
			{
				rost = 193;
			}
			if (a40 == "HEIG=75")
			{
				rost = 190;
			}
			if (a40 == "HEIG=74")
			{
				rost = 188;
			}
			if (a40 == "HEIG=73")
			{
				rost = 185;
			}
			if (a40 == "HEIG=72")
			{
				rost = 183;
			}
			if (a40 == "HEIG=71")
			{
				rost = 180;
			}
			if (a40 == "HEIG=70")
			{
				rost = 178;
			}
			if (a40 == "HEIG=69")
			{
				rost = 175;
			}
			if (a40 == "HEIG=68")
			{
				rost = 173;
			}
			if (a40 == "HEIG=67")
			{
				rost = 170;
			}
			if (a40 == "HEIG=66")
			{
				rost = 168;
			}
			if (a40 == "HEIG=65")
			{
				rost = 165;
			}
			if (a40 == "HEIG=64")
			{
				rost = 163;
			}
			if (a40 == "HEIG=63")
			{
				rost = 160;
			}
			if (a40 == "HEIG=62")
			{
				rost = 158;
			}
			if (a40 == "HEIG=61")
			{
				rost = 155;
			}
			if (a40 == "HEIG=60")
			{
				rost = 153;
			}
			if (a40 == "HEIG=59")
			{
				rost = 150;
			}
			if (a40 == "HEIG=58")
			{
				rost = 148;
			}
			if (a40 == "HEIG=57")
			{
				rost = 145;
			}
			if (a40 == "HEIG=56")
			{
				rost = 143;
			}
			if (a40 == "HEIG=55")
			{
				rost = 140;
			}
			if (a40 == "HEIG=54")
			{
				rost = 137;
			}
			// rostr is derived from a40 again with the same strings as before, so it always agrees
			// with the rost chosen just above.
			if (a40 == "HEIG=91")
			{
				rostr = "7’7\"";
			}
			if (a40 == "HEIG=90")
			{
				rostr = "7’6\"";
			}
			if (a40 == "HEIG=89")
			{
				rostr = "7’5\"";
			}
			if (a40 == "HEIG=88")
			{
				rostr = "7’4\"";
			}
			if (a40 == "HEIG=87")
			{
				rostr = "7’3\"";
			}
			if (a40 == "HEIG=86")
			{
				rostr = "7’2\"";
			}
			if (a40 == "HEIG=85")
			{
				rostr = "7’1\"";
			}
			if (a40 == "HEIG=84")
			{
				rostr = "7’0\"";
			}
			if (a40 == "HEIG=83")
			{
				rostr = "6’11\"";
			}
			if (a40 == "HEIG=82")
			{
				rostr = "6’10\"";
			}
			if (a40 == "HEIG=81")
			{
				rostr = "6’9\"";
			}
			if (a40 == "HEIG=80")
			{
				rostr = "6’8\"";
			}
			if (a40 == "HEIG=79")
			{
				rostr = "6’7\"";
			}
			if (a40 == "HEIG=78")
			{
				rostr = "6’6\"";
			}
			if (a40 == "HEIG=77")
			{
				rostr = "6’5\"";
			}
			if (a40 == "HEIG=76")
			{
				rostr = "6’4\"";
			}
			if (a40 == "HEIG=75")
			{
				rostr = "6’3\"";
			}
			if (a40 == "HEIG=74")
			{
				rostr = "6’2\"";
			}
			if (a40 == "HEIG=73")
			{
				rostr = "6’1\"";
			}
			if (a40 == "HEIG=72")
			{
				rostr = "6’0\"";
			}
			if (a40 == "HEIG=71")
			{
				rostr = "5’11\"";
			}
			if (a40 == "HEIG=69")
			{
				rostr = "5’9\"";
			}
			if (a40 == "HEIG=70")
			{
				rostr = "5’10\"";
			}
			if (a40 == "HEIG=68")
			{
				rostr = "5’8\"";
			}
			if (a40 == "HEIG=67")
			{
				rostr = "5’7\"";
			}
			if (a40 == "HEIG=66")
			{
				rostr = "5’6\"";
			}
			if (a40 == "HEIG=65")
			{
				rostr = "5’5\"";
			}
			if (a40 == "HEIG=64")
			{
				rostr = "5’4\"";
			}
			if (a40 == "HEIG=63")
			{
				rostr = "5’3\"";
			}
			if (a40 == "HEIG=62")
			{
				rostr = "5’2\"";
			}
			if (a40 == "HEIG=61")
			{
				rostr = "5’1\"";
			}
			if (a40 == "HEIG=60")
			{
				rostr = "5’0\"";
			}
			if (a40 == "HEIG=59")
			{
				rostr = "4’11\"";
			}
			if (a40 == "HEIG=58")
			{
				rostr = "4’10\"";
			}
			if (a40 == "HEIG=57")
			{
				rostr = "4’9\"";
			}
			if (a40 == "HEIG=56")
			{
				rostr = "4’8\"";
			}
			if (a40 == "HEIG=55")
			{
				rostr = "4’7\"";
			}
			if (a40 == "HEIG=54")
			{
				rostr = "4’6\"";
			}
			// Str writes each integer into its ref string. day is the value left after the month
			// cascade and the leap-day adjustment, and b is the birth year.
			PABCSystem.PABCSystem.Str(day, ref dayText);
			PABCSystem.PABCSystem.Str(b, ref yearText);
			// lang 1 builds "day month year" using Russian month names in the form used after a
			// day number. For example, day 18 and month 2 give "18 Февраля " followed by the year.
			if (lang == 1)
			{
				if (month == 1)
				{
					monthText = "Января";
				}
				if (month == 2)
				{
					monthText = "Февраля";
				}
				if (month == 3)
				{
					monthText = "Марта";
				}
				if (month == 4)
				{
					monthText = "Апреля";
				}
				if (month == 5)
				{
					monthText = "Мая";
				}
				if (month == 6)
				{
					monthText = "Июня";
				}
				if (month == 7)
				{
					monthText = "Июля";
				}
				if (month == 8)
				{
					monthText = "Августа";
				}
				if (month == 9)
				{
					monthText = "Сентября";
				}
				if (month == 10)
				{
					monthText = "Октября";
				}
				if (month == 11)
				{
					monthText = "Ноября";
				}
				if (month == 12)
				{
					monthText = "Декабря";
				}
				stringb = dayText + " " + monthText + " " + yearText;
			}
			// lang 2 builds "Month day, year". For example, day 18 and month 2 give "February 18,
			// " followed by the year. A month outside 1..12 leaves monthText empty. A lang other
			// than 1 or 2 leaves stringb as it was.
			if (lang == 2)
			{
				if (month == 1)
				{
					monthText = "January";
				}
				if (month == 2)
				{
					monthText = "February";
				}
				if (month == 3)
				{
					monthText = "March";
				}
				if (month == 4)
				{
					monthText = "April";
				}
				if (month == 5)
				{
					monthText = "May";
				}
				if (month == 6)
				{
					monthText = "June";
				}
				if (month == 7)
				{
					monthText = "July";
				}
				if (month == 8)
				{
					monthText = "August";
				}
				if (month == 9)
				{
					monthText = "September";
				}
				if (month == 10)
				{
					monthText = "October";
				}
				if (month == 11)
				{
					monthText = "November";
				}
				if (month == 12)
				{
					monthText = "December";
				}
				stringb = monthText + " " + dayText + ", " + yearText;
			}
			// Trunc drops the fraction of ves before it becomes text, so 99.88 is shown as 99. w
			// is already a whole number and is converted as it is.
			PABCSystem.PABCSystem.Str(PABCSystem.PABCSystem.Trunc(ves), ref stringves);
			PABCSystem.PABCSystem.Str(vozrast, ref stringvozrast);
			PABCSystem.PABCSystem.Str(rost, ref stringrost);
			PABCSystem.PABCSystem.Str(w, ref w_str);
			// tl1 and fb1 are created in both modes. Every other card label below needs auto == 1,
			// so in manual mode the card stays empty.
			tl1 = new TextLabel(" ");
			fb1 = new FlowBreak(0);
			// In auto mode the card lines come in a fixed order: name, number, position, height,
			// weight, birth date and age, with a FlowBreak(0) after most of them.
			if (auto == 1)
			{
				tl2 = new TextLabel(name_final);
			}
			if (auto == 1)
			{
				fb2 = new FlowBreak(0);
			}
			// The flags are packed into one number, auto * 10 + lang. It is 11 for auto mode in
			// Russian and 12 for auto mode in English. With auto = 0 the result is 1 or 2, so
			// neither test matches.
			if (auto * 10 + lang == 11)
			{
				tl3 = new TextLabel("Номер: " + number_jers);
			}
			if (auto * 10 + lang == 12)
			{
				tl3 = new TextLabel("Number: " + number_jers);
			}
			if (auto == 1)
			{
				fb3 = new FlowBreak(0);
			}
			if (auto * 10 + lang == 11)
			{
				tl4 = new TextLabel("Амплуа: " + new_amp);
			}
			if (auto * 10 + lang == 12)
			{
				tl4 = new TextLabel("Position: " + new_amp_eng);
			}
			if (auto == 1)
			{
				fb4 = new FlowBreak(0);
			}
			// Three flags are packed as auto * 100 + lang * 10 + my_system. 110 and 120 show
			// centimetres in Russian and English, and 111 and 121 show the feet-and-inches text.
			// For example, auto 1, lang 2 and my_system 1 give 121 and the label "Height: 6’3" ft"
			// for HEIG=75.
			if (auto * 100 + lang * 10 + my_system == 110)
			{
				tl5 = new TextLabel("Рост: " + stringrost + " см");
			}
			if (auto * 100 + lang * 10 + my_system == 120)
			{
				tl5 = new TextLabel("Height: " + stringrost + " sm");
			}
			if (auto * 100 + lang * 10 + my_system == 111)
			{
				tl5 = new TextLabel("Рост: " + rostr + " фут");
			}
			if (auto * 100 + lang * 10 + my_system == 121)
			{
				tl5 = new TextLabel("Height: " + rostr + " ft");
			}
			if (auto == 1)
			{
				fb5 = new FlowBreak(0);
			}
			// The weight label is also assigned to tl5. After this step tl5 refers to the weight
			// label, and no field here still refers to the height label. fb5 is reused in the same
			// way three times, and tl6 twice.
			if (auto * 100 + lang * 10 + my_system == 110)
			{
				tl5 = new TextLabel("Вес: " + stringves + " кг");
			}
			if (auto * 100 + lang * 10 + my_system == 120)
			{
				tl5 = new TextLabel("Weight: " + stringves + " kg");
			}
			// The non-metric case shows w, the whole number from the weight table. The metric case
			// shows the truncated ves.
			if (auto * 100 + lang * 10 + my_system == 111)
			{
				tl5 = new TextLabel("Вес: " + w_str + " фунт");
			}
			if (auto * 100 + lang * 10 + my_system == 121)
			{
				tl5 = new TextLabel("Weight: " + w_str + " lbs");
			}
			if (auto == 1)
			{
				fb5 = new FlowBreak(0);
			}
			// The birth-date label uses stringb from the date block above. With lang outside 1 and
			// 2, stringb is whatever it held before this call.
			if (auto * 10 + lang == 11)
			{
				tl6 = new TextLabel("Дата рождения: " + stringb);
			}
			if (auto * 10 + lang == 12)
			{
				tl6 = new TextLabel("Birthdate: " + stringb);
			}
			if (auto == 1)
			{
				fb5 = new FlowBreak(0);
			}
			if (auto * 10 + lang == 11)
			{
				tl6 = new TextLabel("Возраст: " + stringvozrast);
			}
			if (auto * 10 + lang == 12)
			{
				tl6 = new TextLabel("Age: " + stringvozrast);
			}
			// fb6 is the only FlowBreak(1) here; every other break is FlowBreak(0). It is the last
			// break before the stat fields.
			fb6 = new FlowBreak(1);
			// st now takes one value per position: 1 centre forward, 2 left forward, 3 right
			// forward, 4 defender and 0 goalkeeper. If PositionState matches none of these, st
			// keeps the 1 set earlier from the same string.
			if (PositionState == "Position=1")
			{
				st = 1;
			}
			if (PositionState == "Position=2")
			{
				st = 2;
			}
			if (PositionState == "Position=3")
			{
				st = 3;
			}
			if (PositionState == "Position=4")
			{
				st = 4;
			}
			if (PositionState == "Position=5")
			{
				st = 0;
			}
			// seas * 10 + lang is 11 or 12 only when seas == 1, so the games-played field and its
			// break are created only in that case.
			if (seas * 10 + lang == 11)
			{
				mfield = new IntegerField("Количество проведенных игр: ", 0);
			}
			if (seas * 10 + lang == 12)
			{
				mfield = new IntegerField("Games played: ", 0);
			}
			if (seas == 1)
			{
				fb7 = new FlowBreak(0);
			}
			// Goals, assists and penalty minutes are built for the four skater values of st
			// (1..4). st * 10 + lang runs from 11 to 41 for Russian and from 12 to 42 for English.
			// The goalkeeper, st = 0, gets none of these three fields.
			if (st * 10 + lang == 11)
			{
				gfield = new IntegerField("Количество забитых голов: ", 0);
			}
			if (st * 10 + lang == 21)
			{
				gfield = new IntegerField("Количество забитых голов: ", 0);
			}
			if (st * 10 + lang == 31)
			{
				gfield = new IntegerField("Количество забитых голов: ", 0);
			}
			if (st * 10 + lang == 41)
			{
				gfield = new IntegerField("Количество забитых голов: ", 0);
			}
			if (st * 10 + lang == 12)
			{
				gfield = new IntegerField("Goals: ", 0);
			}
			if (st * 10 + lang == 22)
			{
				gfield = new IntegerField("Goals: ", 0);
			}
			if (st * 10 + lang == 32)
			{
				gfield = new IntegerField("Goals: ", 0);
			}
			if (st * 10 + lang == 42)
			{
				gfield = new IntegerField("Goals: ", 0);
			}
			// One break follows the goals field for every skater; the goalkeeper path adds none
			// here.
			if (st > 0)
			{
				fb8 = new FlowBreak(0);
			}
			if (st * 10 + lang == 11)
			{
				pfield = new IntegerField("Количество отданных передач: ", 0);
			}
			if (st * 10 + lang == 21)
			{
				pfield = new IntegerField("Количество отданных передач: ", 0);
			}
			if (st * 10 + lang == 31)
			{
				pfield = new IntegerField("Количество отданных передач: ", 0);
			}
			if (st * 10 + lang == 41)
			{
				pfield = new IntegerField("Количество отданных передач: ", 0);
			}
			if (st * 10 + lang == 12)
			{
				pfield = new IntegerField("Assists: ", 0);
			}
			if (st * 10 + lang == 22)
			{
				pfield = new IntegerField("Assists: ", 0);
			}
			if (st * 10 + lang == 32)
			{
				pfield = new IntegerField("Assists: ", 0);
			}
			if (st * 10 + lang == 42)
			{
				pfield = new IntegerField("Assists: ", 0);
			}
			if (st > 0)
			{
				fb9 = new FlowBreak(0);
			}
			// The plus/minus field is built only for the defender, where st * 10 + lang is 41 or
			// 42.
			if (st * 10 + lang == 41)
			{
				plusminusfield = new IntegerField("Показатель полезности (+/-):", 0);
			}
			if (st * 10 + lang == 42)
			{
				plusminusfield = new IntegerField("Plus/minus (+/-):", 0);
			}
			// fb12 is created here for the defender and again further down for the goalkeeper.
			// Since the position is a single value, at most one of the two runs in a call.
			if (PositionState == "Position=4")
			{
				fb12 = new FlowBreak(0);
			}
			if (st * 10 + lang == 11)
			{
				straffield = new IntegerField("Количество штрафных минут: ", 0);
			}
			if (st * 10 + lang == 21)
			{
				straffield = new IntegerField("Количество штрафных минут: ", 0);
			}
			if (st * 10 + lang == 31)
			{
				straffield = new IntegerField("Количество штрафных минут: ", 0);
			}
			if (st * 10 + lang == 41)
			{
				straffield = new IntegerField("Количество штрафных минут: ", 0);
			}
			if (st * 10 + lang == 12)
			{
				straffield = new IntegerField("Penalty in minutes: ", 0);
			}
			if (st * 10 + lang == 22)
			{
				straffield = new IntegerField("Penalty in minutes: ", 0);
			}
			if (st * 10 + lang == 32)
			{
				straffield = new IntegerField("Penalty in minutes: ", 0);
			}
			if (st * 10 + lang == 42)
			{
				straffield = new IntegerField("Penalty in minutes: ", 0);
			}
			if (st > 0)
			{
				fb11 = new FlowBreak(0);
			}
			// The faceoff-percentage field exists only for the centre forward, st = 1, and only
			// that position gets fb10 after it.
			if (st * 10 + lang == 11)
			{
				facefield = new IntegerField("Процент выйграных вбрасываний: ", 0);
			}
			if (st * 10 + lang == 12)
			{
				facefield = new IntegerField("Faceoffs won percentage: ", 0);
			}
			if (st == 1)
			{
				fb10 = new FlowBreak(0);
			}
			// For the goalkeeper st * 10 + lang is just lang, 1 or 2, which selects the
			// save-percentage field in Russian or English.
			if (st * 10 + lang == 1)
			{
				procentbroskovfield = new IntegerField("Процент отраженных бросков:", 0);
			}
			if (st * 10 + lang == 2)
			{
				procentbroskovfield = new IntegerField("Saves percentage:", 0);
			}
			if (st == 0)
			{
				fb12 = new FlowBreak(0);
			}
			// The goalkeeper's save-percentage field starts at 90.
			if (st == 0)
			{
				procentbroskovfield.Value = 90;
			}
			// The games-played value starts at 1.
			mfield.Value = 1;
			if (st == 1)
			{
				// For the centre forward the goal, assist and penalty values are set to 0 after
				// the fields are created.
				gfield.Value = 0;
			}
			if (st == 1)
			{
				pfield.Value = 0;
			}
			if (i == 1)
			{
				facefield.Value = 0;
			}
			if (st == 1)
			{
				straffield.Value = 0;
			}
			if (st == 5)
			{
				plusminusfield.Value = 0;
			}
			// A final break and Space(20) come after the stat fields, just before the button.
			fb13 = new FlowBreak(0);
			s1 = new Space(20);
			// The button caption follows lang. With lang outside 1 and 2 no new button is made,
			// and the next line attaches myclick1 to whatever OkButton already held.
			if (lang == 1)
			{
				OkButton = new Button("Посчитать");
			}
			if (lang == 2)
			{
				OkButton = new Button("Generate");
			}
			OkButton.Click += myclick1;
			return;
		}
	}
}
