using PABCSystem;
using FormsABC;
using static PABCSystem.PABCSystem;
using static FormsABC.FormsABC;

namespace overall_editor_9
{
	public partial class overall_editor_9 
	{ 
		// The program's globals.
		public static int a, a_nastroyki, ac, ag, ageres, amplua_index, amplya, auto, b, b4, bal, brka,
			check, con, defen, dek, e, en, face, goalie_style, godik, gsh, gsl, heig, heig2, height, hero,
			hol, i, inte, interfacenew, lang, league, log, m, my_system, number, o_goal, pass,
			plusminus, poke, pot, pres, r, real_god, rebc, ri, rp, s, seas, ssa, ssh, ssl, ssp, st,
			toug, v, vozrast, w, wsa, wsp, x_open;
		public static double dng, g, o, over, p, pfw, ply, rost, snp, straf, style, ves, weight;
		public static string LogSetting, PositionState, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12,
			a13, a14, a15, a16, a17, a18, a19, a20, a21, a22, a24, a25, a26, a27, a28, a29, a30, a31, a32, a33,
			a34, a35, a36, a37, a38, a39, a40, a41, a42, a43, a44, a45, a46, a47, a48, a49, a50, a51, a52, a53,
			a54, a55, a56, a57, a58, a59, a60, a61, a62, a63, a64, a65, a66, a67, a68, acstr, ageresstr, agstr,
			amplya1, amplya1_eng, auto2, balstr, brkastr, checkstr, constr, dekstr, enstr, facestr, family,
			godik_text, gorod, gshstr, gslstr, herostr, holstr, intestr, lang2, league2, name, name_final,
			nast_str_for, new_amp, new_amp_eng, number_jers, nv2_file, ostr, overstr, passstr, pokestr, potstr,
			presstr, rebcstr, ristr, rostr, rpstr, ssastr, sshstr, sslstr, sspstr, sstr, stringb, stringrost,
			stringves, stringvozrast, system2, tougstr, w_str, wsastr, wspstr;
		public static Text f1 = new Text(), f2 = new Text(), nastroyki = new Text(), view = new Text();
		public static System.DateTime data_now;
		public static bool initialized;
		public static MainMenu menu;
		public static TextLabel SystemLabel, langlabel, leaglabel, loglabel, tl1, tl2, tl3, tl4, tl5,
			tl6;
		public static FlowBreak fb1, fb2, fb3, fb4, fb5, fb6, fb7, fb8, fb9, fb10, fb11, fb12, fb13,
			leagbreak;
		public static IntegerField facefield, gfield, heightfield, mfield, nomerstr, pfield, plusminusfield,
			procentbroskovfield, straffield, weightfield;
		public static ComboBox ampluabox, langnast, leagnast, lognast, sinast;
		public static TextBox RatingsBox, familystr, namestr;
		public static Button OkButton, saveandexit1, saveandexit2;
		public static Space s1;

		///<summary>Запускает страницу обсуждения программы в интернет-браузере</summary> 
		///<param name="item">Объект-меню. Используется для вызова обработчика событий, т.е. процедуры</param> 
		public static void tema_na_forume(MenuItem item) 
		{ 
			Exec("http://www.hockey-mods.example/workshop/"+
			     "5727-overall-editor-"+
			     "player-rating.html");
		} 
		///<summary>Сохраняет параметры в nastroyki.ini и перезапускает программу</summary> 
		///<param name="Item">Объект-меню. Используется для вызова обработчика событий, т.е. процедуры</param> 
		public static void Settings(MenuItem Item) 
		{ 
			AssignFile(nastroyki, "nastroyki.ini"); 
			Rewrite(nastroyki); 
			// The order of these lines is the file layout; whatever reads nastroyki.ini expects
			// the values in this order, so reordering them shifts every setting.
			writeln(nastroyki, lang2); 
			writeln(nastroyki, system2); 
			writeln(nastroyki, LogSetting); 
			writeln(nastroyki, league2); 
			writeln(nastroyki, "nv2_file=", nv2_file); 
			// Written last, after all the values, as the final line of the file.
			writeln(nastroyki, "nastroyki=yes"); 
			Close(nastroyki); 
			// The settings are rewritten and closed before the new copy starts, so it reads the
			// complete file when it starts.
			Exec(GetEXEFileName()); 
			// The new copy is already running, so two copies exist briefly until this form closes.
			MainForm.NetForm().Close(); 
		} 
		///<summary>Запускает конфигурационный файл nastroyki.ini на редактирование</summary> 
		///<param name="item">Объект-меню. Используется для вызова обработчика событий, т.е. процедуры</param> 
		public static void nastroyki_programm(MenuItem item) 
		{ 
			Sleep(100); 
			// The relative path is resolved against the current working directory, not the program
			// folder.
			Exec("nastroyki.ini"); 
			// The program stops right after opening the file for editing.
			Halt();
		} 		
		///<summary>Запускает справку на русском языке</summary> 
		///<param name="item">Объект-меню. Используется для вызова обработчика событий, т.е. процедуры</param> 
		public static void spravka(MenuItem item) 
		{ 
			Exec("help\\russian.chm"); 
		}		
		///<summary>Запускает справку на английском языке</summary> 
		///<param name="item">Объект-меню. Используется для вызова обработчика событий, т.е. процедуры</param> 
		public static void spravka_eng(MenuItem item) 
		{ 
			Exec("help\\english.chm"); 
		}
		///<summary>Запускает конвертор nv2 в xml и обратно</summary> 
		///<param name="item">Объект-меню. Используется для вызова обработчика событий, т.е. процедуры</param> 
		public static void converter(MenuItem item) 
		{ 
			Sleep(100); 
			Exec("application\\converter.exe"); 
		}		
		///<summary>Закрывает программу</summary> 
		///<param name="item">Объект-меню. Используется для вызова обработчика событий, т.е. процедуры</param> 
		public static void CloseWindows(MenuItem item)
		{
			Sleep(100);
			Halt();
		}

		[System.STAThread]
		public static void Main()
		{
			InitializeOnce();
			LoadSettings();
			System.Windows.Forms.Application.Run(MainForm.NetForm());
		}
	}
}
