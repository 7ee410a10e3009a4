// Stand-in for the separate nv2 <-> xml converter program (Applications → converter), which is
// not here: a window that says what it stands in for, so that the menu item has a program to start.
using System;
using System.Windows.Forms;

static class Converter
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "Converter (stand-in)", Width = 360, Height = 120 };
        form.Controls.Add(new Label { Text = "Stand-in for the nv2 <-> xml converter, which is not part of this project.", Dock = DockStyle.Fill });
        Application.Run(form);
    }
}
