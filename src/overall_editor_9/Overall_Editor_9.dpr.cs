using PABCSystem;
using FormsABC;
using static PABCSystem.PABCSystem;
using static FormsABC.FormsABC;

namespace overall_editor_9
{
	public partial class overall_editor_9 
	{ 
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
			writeln(nastroyki, nv2_file); 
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
	}
}
