using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RP150PCTool;

// Drives the real form the way a user does: tabs, buttons, grid cells, file dialogs, message boxes.
static class Ui
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static RP150Tool Open()
    {
        var form = new RP150Tool();
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }

    public static object Field(object o, string name)
    {
        return o.GetType().GetField(name, Any).GetValue(o);
    }

    public static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, Any).Invoke(o, args);
    }

    public static void Tab(RP150Tool form, int index)
    {
        Find<TabControl>(form, "tabControl1").SelectedIndex = index;
        Application.DoEvents();
    }

    public static string TempFile(string extension)
    {
        return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
    }

    // Runs act; the file dialog owner.dialogField that it opens is given path and accepted, and
    // every message box is read and closed. Returns the texts of the message boxes.
    public static List<string> Run(Action act, object owner = null, string dialogField = null, string path = null)
    {
        var texts = new List<string>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            if (path != null)
            {
                var dialog = (FileDialog)Field(owner, dialogField);
                if (((Form)typeof(FileDialog).GetField("form", Any).GetValue(dialog)).Visible)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
                    path = null;
                    return;
                }
            }
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    texts.Add((string)Field(f, "msgbox_text"));
                    f.Close();
                    return;
                }
            }
        };
        timer.Start();
        try
        {
            act();
        }
        finally
        {
            timer.Stop();
        }
        return texts;
    }

    public static List<string> Click(Button button, object owner = null, string dialogField = null, string path = null)
    {
        return Run(button.PerformClick, owner, dialogField, path);
    }

    // The User Auth. tab: picks the camera (0 = ALL), then types into its three boxes.
    public static void TypeUser(RP150Tool form, int camera, string user, string password, string again)
    {
        Find<ComboBox>(form, "CAM_No").SelectedIndex = camera;
        Find<TextBox>(form, "NewUserName").Text = user;
        Find<TextBox>(form, "NewPass").Text = password;
        Find<TextBox>(form, "ReNewPass").Text = again;
    }

    // What the User Auth. tab shows once the camera is picked: "user|password|retyped password".
    public static string ShownUser(RP150Tool form, int camera)
    {
        Find<ComboBox>(form, "CAM_No").SelectedIndex = camera;
        return Find<TextBox>(form, "NewUserName").Text + "|" + Find<TextBox>(form, "NewPass").Text + "|" +
            Find<TextBox>(form, "ReNewPass").Text;
    }

    // Opens the editor of a grid cell, as a click on it does.
    public static Control Edit(DataGridView grid, int column, int row)
    {
        grid.Focus();
        grid.CurrentCell = grid[column, row];
        grid.BeginEdit(true);
        Application.DoEvents();
        return grid.EditingControl;
    }

    // Picks an entry of a combo cell's list the way the drop-down does, then leaves the cell.
    public static void Pick(DataGridView grid, int column, int row, string item)
    {
        var combo = (ComboBox)Edit(grid, column, row);
        combo.SelectedIndex = combo.FindStringExact(item);
        grid.EndEdit();
        Application.DoEvents();
    }

    // True when the key typed into the cell's editor is swallowed.
    public static bool Swallowed(DataGridView grid, int column, int row, char key)
    {
        var editor = Edit(grid, column, row);
        var args = new KeyPressEventArgs(key);
        typeof(Control).GetMethod("OnKeyPress", Any).Invoke(editor, new object[] { args });
        grid.CancelEdit();
        grid.EndEdit();
        return args.Handled;
    }
}
