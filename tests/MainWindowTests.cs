/*
 * Checks that the main window opens with its four tabs and an icon, and that its version command
 * shows the program version.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using RP150PCTool;

[TestFixture]
public class MainWindowTests
{
    RP150Tool form;

    [SetUp]
    public void Open() { form = Ui.Open(); }

    [TearDown]
    public void Close() { form.Dispose(); }

    [Test]
    public void OpensWithItsFourTabs()
    {
        var tabs = Ui.Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text);
        Assert.AreEqual(new[] { "Setting", "Auto IP Cam Assign", "Preset Name", "User Auth." }, tabs.ToArray());
        Assert.IsNotNull(form.Icon);
    }

    [Test]
    public void VersionItemShowsTheVersion()
    {
        // Sends WM_SYSCOMMAND (0x112) with command 0 straight to WndProc inside Ui.Run, which
        // reads and closes the one message box expected.
        var texts = Ui.Run(() => Ui.Call(form, "WndProc", Message.Create(form.Handle, 0x112, IntPtr.Zero, IntPtr.Zero)));
        Assert.AreEqual(1, texts.Count);
        StringAssert.StartsWith("AW-RP150 Setup Software Version " + typeof(RP150Tool).Assembly.GetName().Version, texts[0]);
    }
}
