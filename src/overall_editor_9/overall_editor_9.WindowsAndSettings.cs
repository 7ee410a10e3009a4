/*
 * Runs the program's settings cycle around nastroyki.ini. LoadSettings reads its six lines by
 * position into lang, my_system, log, league, nv2_file and the settings-screen flag, then opens
 * either the main window built by nachalo or the settings form built by nastroyki_programm. The
 * settings form's buttons rewrite the file from its combo boxes and end the process, optionally
 * starting a new copy first; open_nv2 rewrites the file with a new roster path and relaunches too,
 * so both changes only take effect when LoadSettings next reads the file. Every writer must emit
 * the lines in LoadSettings' order, because each line lands in a fixed variable and is compared
 * whole.
 */
using System;
using PABCSystem;
using FormsABC;
using System.Drawing;
using static PABCSystem.PABCSystem;
using static FormsABC.FormsABC;

namespace overall_editor_9;

public partial class overall_editor_9
{
    /// <summary>
    /// Lets the user pick a roster file and makes it the one the next start loads: the settings
    /// file is rewritten in LoadSettings' line order with only the nv2_file line replaced, a new
    /// copy of the executable is started and this window is closed. lang2, system2, LogSetting,
    /// league2 and nast_str_for are written back exactly as last read, so the other settings carry
    /// over unchanged. With lang other than 1 or 2 the dialog gets no filter or title.
    /// </summary>
    public static void open_nv2(MenuItem item)
    {
        var dlg = new System.Windows.Forms.OpenFileDialog();
        if (lang == 1) dlg.Filter = "NHLview файлы (.nv2)|*.nv2";
        if (lang == 2) dlg.Filter = "NHLview files (.nv2)|*.nv2";
        if (lang == 1) dlg.Title = "Открыть";
        if (lang == 2) dlg.Title = "Open";
        dlg.FilterIndex = 1;
        // A cancelled dialog leaves the settings and this copy of the program as they were.
        if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
        nv2_file = dlg.FileName;

        // Rewrite truncates the file, so all six lines have to be written again below, not just
        // the path.
        AssignFile(nastroyki, "nastroyki.ini");
        Rewrite(nastroyki);

        writeln(nastroyki, lang2);
        writeln(nastroyki, system2);
        writeln(nastroyki, LogSetting);
        writeln(nastroyki, league2);

        // The "nv2_file=" prefix is 9 characters, and LoadSettings cuts exactly 9 characters off.
        writeln(nastroyki, "nv2_file=", nv2_file);
        writeln(nastroyki, nast_str_for);
        Close(nastroyki);
        x_open = 2;
        // The new copy is started only after Close, so the settings file is complete and closed
        // when it runs; the form is closed after that.
        Exec(GetEXEFileName());

        MainForm.Close();
    }

    /// <summary>
    /// Asks where to save the roster and hands the chosen path to myclick1. A cancelled dialog
    /// saves nothing and leaves nv2_file as it was.
    /// </summary>
    public static void save_nv2(MenuItem item)
    {
        var dlg = new System.Windows.Forms.SaveFileDialog();
        if (lang == 1) dlg.Filter = "NHLview файлы (.nv2)|*.nv2";
        if (lang == 2) dlg.Filter = "NHLview files (.nv2)|*.nv2";
        // The suggested name appends a fixed suffix, e.g. name_final "Team" gives "Team (Overall
        // Editor 9).nv2".
        dlg.FileName = name_final + " (Overall Editor 9)" + ".nv2";
        if (lang == 1) dlg.Title = "Сохранить как";
        if (lang == 2) dlg.Title = "Save file as";
        dlg.FilterIndex = 1;
        if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
        nv2_file = dlg.FileName;
        // x_open is set to 2, the value LoadSettings uses when a roster path is present, before
        // myclick1 runs with the new nv2_file.
        x_open = 2;
        myclick1();
    }

    /// <summary>
    /// Builds the main window for the current language: the title, a four-header menu bar whose
    /// items are bound to their handlers, then the panel and ratings box. Items go into menu[0] to
    /// menu[3] right after the header array, so their order must match the four headers. With lang
    /// neither 1 nor 2 no menu entries are added. Controls are created only when auto is 1, which
    /// is LoadSettings' default.
    /// </summary>
    public static void nachalo()
    {
        if (lang == 1) MainForm.Title = "Overall Editor 9   by Иван Петров";
        if (lang == 2) MainForm.Title = "Overall Editor 9   by Ivan Petrov";
        menu = new MainMenu();
        if (lang == 1) menu.Add(new[] { "Файл", "Приложения", "Настройки", "Помощь" });
        if (lang == 1) menu[0].Add("Открыть файл .nv2", open_nv2);
        if (lang == 1) menu[0].Add("Сохранить файл как...", save_nv2);
        if (lang == 1) menu[0].Add("Завершить программу", CloseWindows);
        if (lang == 1) menu[1].Add("Конвертер величин", converter);
        if (lang == 1) menu[2].Add("Открыть настройки", Settings);
        if (lang == 1) menu[3].Add("Обсуждение программы", tema_na_forume);
        if (lang == 1) menu[3].Add("Открыть Русскую справку", spravka);
        if (lang == 2) menu.Add(new[] { "File", "Application", "Settings", "Help" });
        if (lang == 2) menu[0].Add("Open file .nv2", open_nv2);
        if (lang == 2) menu[0].Add("Save file as..", save_nv2);
        if (lang == 2) menu[0].Add("End program", CloseWindows);
        if (lang == 2) menu[1].Add("Overall Editor Converter", converter);
        if (lang == 2) menu[2].Add("Open settings", Settings);
        if (lang == 2) menu[3].Add("RHL-MOD.RU forum", tema_na_forume);
        if (lang == 2) menu[3].Add("Open Russian information", spravka);

        if (auto == 1) InitControls();

        MainPanel.Dock = System.Windows.Forms.DockStyle.Left;
        MainPanel.Width = 190;
        // With ParentControl set to the form first, RatingsBox is placed on the form itself, and
        // Dock Fill lets it take the space beside the 190-wide left-docked panel.
        ParentControl = MainForm;
        RatingsBox = new TextBox();
        RatingsBox.Dock = System.Windows.Forms.DockStyle.Fill;
        // badge.ico is loaded by a path relative to the working directory; the Icon constructor
        // throws if the file is not there.
        MainForm.NetForm().Icon = new Icon("badge.ico");
    }

    /// <summary>
    /// open_nv2 never reads its MenuItem argument, so null is passed when it is called without a
    /// menu.
    /// </summary>
    public static void openfile()
    {
        open_nv2(null);
    }

    /// <summary>
    /// Writes the six settings lines from the settings form's combo boxes in the order LoadSettings
    /// reads them, then ends the process with Halt; when a_nastroyki is 2, as saveandexitClick2
    /// sets it, a new copy of the program is started first. The roster path is reset to
    /// attributes.nv2 and nastroyki=no is written, so the next LoadSettings skips the settings form
    /// and opens the main window.
    /// </summary>
    public static void saveandexitClick()
    {
        Assign(nastroyki, "nastroyki.ini");
        Rewrite(nastroyki);

        if (langnast.SelectedIndex == 0) writeln(nastroyki, "language=russian");
        if (langnast.SelectedIndex == 1) writeln(nastroyki, "language=english");

        // Any system index other than 0 writes english, and likewise any log index other than 0
        // writes no.
        if (sinast.SelectedIndex == 0) writeln(nastroyki, "system_of_measurement=international");
        else writeln(nastroyki, "system_of_measurement=english");

        if (lognast.SelectedIndex == 0) writeln(nastroyki, "log_file=yes");
        else writeln(nastroyki, "log_file=no");

        // Index plus one gives the league number LoadSettings assigns to the same key, e.g. index
        // 5 gives 6 and "league=ahl", which LoadSettings turns back into league 6 and so index 5
        // again. These 30 keys and both item lists in nastroyki_programm must stay in the same
        // order.
        if (leagnast.SelectedIndex + 1 == 1) writeln(nastroyki, "league=nhl");
        if (leagnast.SelectedIndex + 1 == 2) writeln(nastroyki, "league=khl");
        if (leagnast.SelectedIndex + 1 == 3) writeln(nastroyki, "league=vhl");
        if (leagnast.SelectedIndex + 1 == 4) writeln(nastroyki, "league=mhl");
        if (leagnast.SelectedIndex + 1 == 5) writeln(nastroyki, "league=chl");
        if (leagnast.SelectedIndex + 1 == 6) writeln(nastroyki, "league=ahl");
        if (leagnast.SelectedIndex + 1 == 7) writeln(nastroyki, "league=fin");
        if (leagnast.SelectedIndex + 1 == 8) writeln(nastroyki, "league=chech");
        if (leagnast.SelectedIndex + 1 == 9) writeln(nastroyki, "league=shved");
        if (leagnast.SelectedIndex + 1 == 10) writeln(nastroyki, "league=slov");
        if (leagnast.SelectedIndex + 1 == 11) writeln(nastroyki, "league=shveyc");
        if (leagnast.SelectedIndex + 1 == 12) writeln(nastroyki, "league=ger");
        if (leagnast.SelectedIndex + 1 == 13) writeln(nastroyki, "league=bel");
        if (leagnast.SelectedIndex + 1 == 14) writeln(nastroyki, "league=lat");
        if (leagnast.SelectedIndex + 1 == 15) writeln(nastroyki, "league=dan");
        if (leagnast.SelectedIndex + 1 == 16) writeln(nastroyki, "league=avs");
        if (leagnast.SelectedIndex + 1 == 17) writeln(nastroyki, "league=kaz");
        if (leagnast.SelectedIndex + 1 == 18) writeln(nastroyki, "league=nor");
        if (leagnast.SelectedIndex + 1 == 19) writeln(nastroyki, "league=fr");
        if (leagnast.SelectedIndex + 1 == 20) writeln(nastroyki, "league=sloven");
        if (leagnast.SelectedIndex + 1 == 21) writeln(nastroyki, "league=ital");
        if (leagnast.SelectedIndex + 1 == 22) writeln(nastroyki, "league=ven");
        if (leagnast.SelectedIndex + 1 == 23) writeln(nastroyki, "league=pol");
        if (leagnast.SelectedIndex + 1 == 24) writeln(nastroyki, "league=nider");
        if (leagnast.SelectedIndex + 1 == 25) writeln(nastroyki, "league=ukr");
        if (leagnast.SelectedIndex + 1 == 26) writeln(nastroyki, "league=brit");
        if (leagnast.SelectedIndex + 1 == 27) writeln(nastroyki, "league=rum");
        if (leagnast.SelectedIndex + 1 == 28) writeln(nastroyki, "league=aihl");
        if (leagnast.SelectedIndex + 1 == 29) writeln(nastroyki, "league=rhl");
        if (leagnast.SelectedIndex + 1 == 30) writeln(nastroyki, "league=sssr");
        // The path is not taken from nv2_file; attributes.nv2 is written on every save from this
        // form.
        writeln(nastroyki, "nv2_file=attributes.nv2");
        writeln(nastroyki, "nastroyki=no");

        Close(nastroyki);
        // Exec has to come before Halt, since nothing after Halt runs.
        if (a_nastroyki == 2) Exec(GetEXEFileName());
        Halt();
    }

    /// <summary>
    /// Same save, but a_nastroyki = 2 makes saveandexitClick start a new copy of the program before
    /// halting.
    /// </summary>
    public static void saveandexitClick2()
    {
        a_nastroyki = 2;
        saveandexitClick();
    }

    /// <summary>
    /// Builds the settings form in the current language and preselects each combo from the loaded
    /// values: lang 1 gives index 0, log 1 gives index 0 (yes) and log 0 gives index 1, my_system
    /// is the index itself, league 1..30 gives index 0..29. Both language branches must list items
    /// in the same order, because saveandexitClick maps only indices to keys. With lang neither 1
    /// nor 2 no controls are built.
    /// </summary>
    public static void nastroyki_programm()
    {
        if (lang == 1)
        {
            MainForm.Title = "Настройки Overal Editor 9";
            MainForm.SetSize(350, 450);
            MainForm.CenterOnScreen();
            MainForm.NetForm().Icon = new Icon("badge.ico");
            // Labels, combo boxes and FlowBreak(25) separators are created in the order they
            // should appear; leagbreak is overwritten each time, so the field holds only the last
            // break.
            leagbreak = new FlowBreak(25);
            langlabel = new TextLabel("Язык: ");
            langnast = new ComboBox();
            langnast.Items.Add("Русский");
            langnast.Items.Add("Английский");
            langnast.SelectedIndex = lang - 1;
            leagbreak = new FlowBreak(25);
            loglabel = new TextLabel("Ввести лог файл: ");
            lognast = new ComboBox();
            lognast.Items.Add("Да");
            lognast.Items.Add("Нет");
            if (log == 0) lognast.SelectedIndex = 1;
            if (log == 1) lognast.SelectedIndex = 0;
            leagbreak = new FlowBreak(25);
            SystemLabel = new TextLabel("Система измерений: ");
            sinast = new ComboBox();
            sinast.Items.Add("Международная (кг и см)");
            sinast.Items.Add("Английская (ft и lbs)");
            sinast.SelectedIndex = my_system;
            sinast.Width = 180;
            leagbreak = new FlowBreak(25);
            leaglabel = new TextLabel("Лига для расчета: ");
            leagnast = new ComboBox();
            leagnast.Items.Add("НХЛ");
            leagnast.Items.Add("КХЛ");
            leagnast.Items.Add("ВХЛ");
            leagnast.Items.Add("MХЛ");
            leagnast.Items.Add("Canadian Hockey League");
            leagnast.Items.Add("АХЛ");
            leagnast.Items.Add("СМ-Лига (Финляндия)");
            leagnast.Items.Add("Экстралига (Чехия)");
            leagnast.Items.Add("Элитная серия (Швеция)");
            leagnast.Items.Add("Экстралига (Словакия)");
            leagnast.Items.Add("Национальная лига (Швейцария)");
            leagnast.Items.Add("DEL (Германия)");
            leagnast.Items.Add("Белорусская лига");
            leagnast.Items.Add("Латвийская лига");
            leagnast.Items.Add("AL-Bank лига (Дания)");
            leagnast.Items.Add("EBEL (Австрия)");
            leagnast.Items.Add("Казахстанский чемпионат ");
            leagnast.Items.Add("GET-Ligaen (Норвегия)");
            leagnast.Items.Add("Ligue Magnus (Франция)");
            leagnast.Items.Add("Slohokej Лига (Словения)");
            leagnast.Items.Add("Серия А (Италия)");
            leagnast.Items.Add("Bajnoksag (Венгрия)");
            leagnast.Items.Add("Hokejowa (Польша)");
            leagnast.Items.Add("Чемпионат Нидерландов");
            leagnast.Items.Add("Vyscha Liha (Украина)");
            leagnast.Items.Add("Elite (Великобритания)");
            leagnast.Items.Add("Nationala de hochei (Румыния)");
            leagnast.Items.Add("Australian Ice Hockey League");
            leagnast.Items.Add("Российская хоккейная лига");
            leagnast.Items.Add("Чемпионат СССР");
            leagnast.SelectedIndex = league - 1;
            leagnast.Width = 200;
            leagbreak = new FlowBreak(25);
            saveandexit1 = new Button("Сохранить и выйти");
            // saveandexit1 saves and halts; saveandexit2 also starts the program again before
            // halting.
            saveandexit1.Click += saveandexitClick;
            saveandexit2 = new Button("Сохранить и запустить программу");
            saveandexit2.Click += saveandexitClick2;
        }

        if (lang == 2)
        {
            MainForm.Title = "Settings Overal Editor 9";
            MainForm.SetSize(350, 450);
            MainForm.CenterOnScreen();

            leagbreak = new FlowBreak(25);
            langlabel = new TextLabel("Language: ");
            langnast = new ComboBox();
            langnast.Items.Add("Russian");
            langnast.Items.Add("English");
            langnast.SelectedIndex = lang - 1;
            leagbreak = new FlowBreak(25);
            loglabel = new TextLabel("Log file: ");
            lognast = new ComboBox();
            lognast.Items.Add("Yes");
            lognast.Items.Add("No");
            if (log == 0) lognast.SelectedIndex = 1;
            if (log == 1) lognast.SelectedIndex = 0;
            leagbreak = new FlowBreak(25);
            SystemLabel = new TextLabel("System of measurement: ");
            sinast = new ComboBox();
            sinast.Items.Add("International (kg and sm)");
            sinast.Items.Add("English (ft and lbs)");
            sinast.SelectedIndex = my_system;
            sinast.Width = 180;
            leagbreak = new FlowBreak(25);
            leaglabel = new TextLabel("League: ");
            leagnast = new ComboBox();
            leagnast.Items.Add("NHL");
            leagnast.Items.Add("KHL");
            leagnast.Items.Add("VHL (Russia)");
            leagnast.Items.Add("MHL (Russia)");
            leagnast.Items.Add("Canadian Hockey League");
            leagnast.Items.Add("AHL");
            leagnast.Items.Add("SM-ligue");
            leagnast.Items.Add("Extraliga (Chech)");
            leagnast.Items.Add("Elite series");
            leagnast.Items.Add("Extraliga (Slovenská hokejová)");
            leagnast.Items.Add("NLA");
            leagnast.Items.Add("DEL (Germany)");
            leagnast.Items.Add("Belarus");
            leagnast.Items.Add("Latvia");
            leagnast.Items.Add("AL-Bank Ligaen");
            leagnast.Items.Add("EBEL");
            leagnast.Items.Add("Kazakhstan");
            leagnast.Items.Add("GET-Ligaen (Norway)");
            leagnast.Items.Add("Ligue Magnus (France)");
            leagnast.Items.Add("Slohokej");
            leagnast.Items.Add("Seria A (Italy)");
            leagnast.Items.Add("Bajnoksag");
            leagnast.Items.Add("Hokejowa (Poland)");
            leagnast.Items.Add("Netherlands");
            leagnast.Items.Add("Vyscha Liha (Ukraine)");
            leagnast.Items.Add("Elite (Britain)");
            leagnast.Items.Add("Nationala de hochei");
            leagnast.Items.Add("Australian Ice Hockey League");
            leagnast.Items.Add("RHL (Russia)");
            leagnast.Items.Add("USSR");
            leagnast.SelectedIndex = league - 1;
            leagnast.Width = 200;
            leagbreak = new FlowBreak(25);
            saveandexit1 = new Button("Save and exit");
            saveandexit1.Click += saveandexitClick;
            saveandexit2 = new Button("Save and start programm");
            saveandexit2.Click += saveandexitClick2;
        }
    }

    /// <summary>
    /// Clears a_nastroyki so that a plain save halts without relaunching, then builds the settings
    /// form.
    /// </summary>
    public static void open_nastroyki()
    {
        a_nastroyki = 0;
        nastroyki_programm();
    }

    /// <summary>
    /// Reads nastroyki.ini into six strings, resets lang, auto, interfacenew and x_open to
    /// defaults, then maps each recognised whole-line value onto its numeric setting. A value that
    /// matches no key leaves the default, or for my_system, log and league whatever the field
    /// already held. It then opens the main window when the last line is nastroyki=no and the
    /// settings form otherwise.
    /// </summary>
    public static void LoadSettings()
    {
        AssignFile(nastroyki, "nastroyki.ini");
        Reset(nastroyki);
        // Each read takes the rest of the line into the string and readln moves past the line
        // break, so the file must hold the values in exactly this order.
        read(nastroyki, ref lang2);
        readln(nastroyki);
        read(nastroyki, ref system2);
        readln(nastroyki);
        read(nastroyki, ref LogSetting);
        readln(nastroyki);
        read(nastroyki, ref league2);
        readln(nastroyki);
        read(nastroyki, ref nv2_file);
        readln(nastroyki);
        read(nastroyki, ref nast_str_for);
        readln(nastroyki);
        Close(nastroyki);
        // These defaults stand whenever the matching line below fits no key, e.g. an unknown
        // language value leaves lang at 1.
        seas = 1;
        lang = 1;
        auto = 1;
        interfacenew = 1;
        x_open = 2;
        // Copy is 1-based, so starting at 10 drops the 9-character prefix, and a count past the
        // end just yields the rest: "nv2_file=roster.nv2" gives "roster.nv2", while "nv2_file="
        // alone gives "" and x_open becomes 1.
        nv2_file = Copy(nv2_file, 10, nv2_file.Length);
        if (nv2_file == "") x_open = 1; else if (nv2_file == " ") x_open = 1;

        if (system2 == "system_of_measurement=international") my_system = 0;
        if (system2 == "system_of_measurement=english") my_system = 1;

        if (lang2 == "language=russian") lang = 1;
        if (lang2 == "language=english") lang = 2;

        if (auto2 == "interface=new") interfacenew = 1;
        if (auto2 == "interface=old") interfacenew = 0;

        if (LogSetting == "log_file=yes") log = 1;
        // Only exact whole-line matches count; "league=nhl " with a trailing space matches nothing
        // and league keeps its previous value.
        if (league2 == "league=nhl") league = 1;
        if (auto2 == "new_player=yes") auto = 0;
        if (LogSetting == "log_file=no") log = 0;
        if (league2 == "league=khl") league = 2;
        if (league2 == "league=vhl") league = 3;
        if (league2 == "league=mhl") league = 4;
        if (league2 == "league=chl") league = 5;
        if (league2 == "league=ahl") league = 6;
        if (league2 == "league=fin") league = 7;
        if (league2 == "league=chech") league = 8;
        if (league2 == "league=shved") league = 9;
        if (league2 == "league=slov") league = 10;
        if (league2 == "league=shveyc") league = 11;
        if (league2 == "league=ger") league = 12;
        if (league2 == "league=bel") league = 13;
        if (league2 == "league=lat") league = 14;
        if (league2 == "league=dan") league = 15;
        if (league2 == "league=avs") league = 16;
        if (league2 == "league=kaz") league = 17;
        if (league2 == "league=nor") league = 18;
        if (league2 == "league=fr") league = 19;
        if (league2 == "league=sloven") league = 20;
        if (league2 == "league=ital") league = 21;
        if (league2 == "league=ven") league = 22;
        if (league2 == "league=pol") league = 23;
        if (league2 == "league=nider") league = 24;
        if (league2 == "league=ukr") league = 25;
        if (league2 == "league=brit") league = 26;
        if (league2 == "league=rum") league = 27;
        if (league2 == "league=aihl") league = 28;
        if (league2 == "league=rhl") league = 29;
        if (league2 == "league=sssr") league = 30;

        // This local shadows the a_nastroyki field, which stays as it was; "nastroyki=no" gives 1
        // and the main window, anything else, "nastroyki=yes" included, gives 0 and the settings
        // form.
        int a_nastroyki = 0;
        if (nast_str_for == "nastroyki=yes") a_nastroyki = 0;
        if (nast_str_for == "nastroyki=no") a_nastroyki = 1;

        // Only the current year is kept, in real_god.
        data_now = DateTime.Now;
        real_god = data_now.Year;

        if (a_nastroyki > 0) nachalo();
        else open_nastroyki();
    }

    /// <summary>
    /// Runs the one-time start-up at most once per process: initialized is set first, then the
    /// program is marked non-console and the two unit modules are initialized in that order; later
    /// calls return without doing anything.
    /// </summary>
    public static void InitializeOnce()
    {
        if (!initialized)
        {
            initialized = true;
            IsConsoleApplication = false;
            FirstUnit.FirstUnitModule.Initialize();
            SecondUnit.SecondUnitModule.Initialize();
        }
    }
}
