// Stand-in for the FormsABC unit, a small wrapper over Windows Forms (and SecondUnit, its
// initializer): only the members this program calls, written from their callers here.
// New controls go into ParentControl in the order they are created.
using System;
using System.Drawing;
using WinForms = System.Windows.Forms;

namespace FormsABC
{
    public static class FormsABC
    {
        public static MainWindow MainForm;
        public static WinForms.FlowLayoutPanel MainPanel;
        public static WinForms.Control ParentControl;

        internal static void Place(WinForms.Control c)
        {
            ParentControl.Controls.Add(c);
            // A docked control on the form stands in front of those docked before it.
            if (ParentControl is WinForms.Form) c.BringToFront();
        }
    }

    public class MainWindow : WinForms.Form
    {
        public string Title { get => Text; set => Text = value; }

        public void SetSize(int w, int h) => Size = new Size(w, h);

        public void CenterOnScreen()
        {
            StartPosition = WinForms.FormStartPosition.CenterScreen;
            var area = WinForms.Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
        }

        public WinForms.Form NetForm() => this;
    }

    public class MainMenu
    {
        readonly WinForms.MenuStrip strip = new WinForms.MenuStrip();

        public MainMenu()
        {
            strip.Font = FormsABC.MainForm.Font;
            FormsABC.MainForm.Controls.Add(strip);
            strip.SendToBack();
            FormsABC.MainForm.MainMenuStrip = strip;
        }

        public void Add(string[] captions)
        {
            foreach (var caption in captions) strip.Items.Add(new WinForms.ToolStripMenuItem(caption));
        }

        public MenuItem this[int i] => new MenuItem((WinForms.ToolStripMenuItem)strip.Items[i]);
    }

    public class MenuItem
    {
        readonly WinForms.ToolStripMenuItem item;

        internal MenuItem(WinForms.ToolStripMenuItem item) => this.item = item;

        public MenuItem Add(string caption, Action<MenuItem> handler)
        {
            var sub = new MenuItem(new WinForms.ToolStripMenuItem(caption));
            sub.item.Click += (o, e) => handler(sub);
            item.DropDownItems.Add(sub.item);
            return sub;
        }
    }

    public class TextBox : WinForms.TextBox
    {
        public TextBox()
        {
            Multiline = true;
            ScrollBars = WinForms.ScrollBars.Vertical;
            FormsABC.Place(this);
        }

        public void AddLine(string line) => AppendText(line + Environment.NewLine);
    }

    /// <summary>A caption that wraps at the width of the panel it stands in.</summary>
    public class TextLabel : WinForms.Label
    {
        public TextLabel(string text)
        {
            Text = text;
            AutoSize = true;
            var parent = FormsABC.ParentControl;
            EventHandler fit = (o, e) => MaximumSize = new Size(parent.ClientSize.Width - Margin.Horizontal, 0);
            fit(null, null);
            parent.ClientSizeChanged += fit;
            FormsABC.Place(this);
        }
    }

    /// <summary>Ends the flow line, leaving the given space under it.</summary>
    public class FlowBreak : WinForms.Control
    {
        public FlowBreak(int space)
        {
            Size = new Size(0, space);
            Margin = WinForms.Padding.Empty;
            var parent = FormsABC.ParentControl;
            if (parent is WinForms.FlowLayoutPanel flow)
            {
                if (flow.Controls.Count > 0) flow.SetFlowBreak(flow.Controls[flow.Controls.Count - 1], true);
                flow.SetFlowBreak(this, true);
            }
            FormsABC.Place(this);
        }
    }

    public class ComboBox : WinForms.ComboBox
    {
        public ComboBox()
        {
            DropDownStyle = WinForms.ComboBoxStyle.DropDownList;
            FormsABC.Place(this);
        }
    }

    public class Button
    {
        public event Action Click;

        public Button(string text)
        {
            var button = new WinForms.Button { Text = text, AutoSize = true };
            button.Click += (o, e) => Click?.Invoke();
            FormsABC.Place(button);
        }
    }

    /// <summary>A caption with an input for a whole number of any sign.</summary>
    public class IntegerField
    {
        readonly WinForms.NumericUpDown box = new WinForms.NumericUpDown { Minimum = int.MinValue, Maximum = int.MaxValue, Width = 60 };

        public IntegerField(string caption, int width)
        {
            new TextLabel(caption);
            if (width > 0) box.Width = width;
            FormsABC.Place(box);
        }

        public int Value { get => (int)box.Value; set => box.Value = value; }
    }

    public class Space : WinForms.Control
    {
        public Space(int size)
        {
            Size = new Size(size, 1);
            Margin = WinForms.Padding.Empty;
            FormsABC.Place(this);
        }
    }
}

namespace SecondUnit
{
    using static FormsABC.FormsABC;

    public static class SecondUnitModule
    {
        /// <summary>Creates the main window with its flow panel, where new controls go.</summary>
        public static void Initialize()
        {
            WinForms.Application.EnableVisualStyles();
            MainForm = new FormsABC.MainWindow();
            MainPanel = new WinForms.FlowLayoutPanel { Dock = WinForms.DockStyle.Fill, AutoScroll = true };
            MainForm.Controls.Add(MainPanel);
            ParentControl = MainPanel;
        }
    }
}
