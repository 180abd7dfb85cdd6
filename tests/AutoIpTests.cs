using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using RP150PCTool;

// NETWORK SEARCH and SAVE against the camera stand-in on 127.0.0.1 (the tests' RemoteHost).
[TestFixture]
public class AutoIpTests
{
    RP150Tool form;
    DataGridView grid;
    /// <summary>
    /// The CameraStub process loops forever, so teardown has to kill it.
    /// </summary>
    Process cameras;

    [TestFixtureSetUp]
    public void StartCameras()
    {
        // Under Mono the settings come from the entry program's config, the test runner's here:
        // RemoteHost is pointed at this machine before any search, and checked.
        var settings = (SettingsBase)typeof(RP150Tool).Assembly.GetType("RP150PCTool.Properties.Settings")
            .GetProperty("Default").GetValue(null, null);
        // Written through the SettingsBase indexer and read back through the typed property, which
        // shows both reach the same settings object.
        settings["RemoteHost"] = "127.0.0.1";
        Assert.AreEqual("127.0.0.1", settings.GetType().GetProperty("RemoteHost").GetValue(settings, null));
        string stub = Path.Combine(Path.GetDirectoryName(typeof(AutoIpTests).Assembly.Location),
            "../../stubs/camera/bin/CameraStub.exe");
        // STUDIO-2 is given twice and carries a second port of 8080; with the NVR entry also
        // expected not to be listed, only three rows should fill.
        cameras = Process.Start(new ProcessStartInfo("mono", "\"" + stub + "\" " +
            "CAM:STUDIO-1,02:00:00:00:00:01,127.0.0.1,80 " +
            "CAM:STUDIO-2,02:00:00:00:00:02,127.0.0.2,80,8080 " +
            "CAM:STUDIO-2,02:00:00:00:00:02,127.0.0.2,80,8080 " +
            "NVR:RECORDER,02:00:00:00:00:09,127.0.0.9,80 " +
            "CCU:HALL-A,02:00:00:00:00:03,127.0.0.3,49152")
            { UseShellExecute = false, RedirectStandardOutput = true });
        // Blocks until the stub prints its first line, which it does only after binding port
        // 10670, so no search goes out before it listens.
        cameras.StandardOutput.ReadLine();
        // One form for the fixture: its receiving socket keeps port 10669 while it lives.
        form = Ui.Open();
        grid = Ui.Find<DataGridView>(Ui.Find<Control>(form, "AUTO_IP"), "dataGridView1");
    }

    [TestFixtureTearDown]
    public void StopCameras()
    {
        cameras.Kill();
        form.Dispose();
    }

    string Row(DataGridView g, int row, params int[] columns)
    {
        var cells = new List<string>();
        foreach (int column in columns)
        {
            cells.Add(Convert.ToString(g[column, row].Value));
        }
        return string.Join("|", cells);
    }

    string Found(int row)
    {
        // Name, MAC, the four IPv4 parts and port; the expected names lose their text up to the
        // colon, e.g. CCU:HALL-A shows as HALL-A.
        return Row(grid, row, 0, 1, 2, 4, 6, 8, 9);
    }

    void Search()
    {
        Ui.Tab(form, 1);
        // Rows 2 and 3 as an earlier search that found four cameras left them.
        grid[0, 2].Value = "OLD";
        grid[0, 3].Value = "OLD";
        grid[10, 3].Value = "C005";
        Ui.Find<Button>(form, "Search").PerformClick();
        var watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < 3000)
        {
            Application.DoEvents();
        }
    }

    [Test]
    public void SearchListsEachCameraOnce()
    {
        // Runs twice, so the second search, starting from the first one's rows, must give the same
        // three rows without adding to them.
        for (int i = 0; i < 2; i++)
        {
            Search();
            // Replies come in no set order.
            var found = new List<string> { Found(0), Found(1), Found(2) };
            found.Sort(StringComparer.Ordinal);
            Assert.AreEqual(new[] { "HALL-A|02:00:00:00:00:03|127|0|0|3|49152",
                "STUDIO-1|02:00:00:00:00:01|127|0|0|1|80", "STUDIO-2|02:00:00:00:00:02|127|0|0|2|8080" }, found);
            // Row 3 is expected back at its blank state: a space for the name, zero MAC and IP,
            // port 80 and no assignment; row 2's OLD is overwritten.
            Assert.AreEqual(" |00:00:00:00:00:00|0|0|0|0|80|", Found(3) + "|" + grid[10, 3].Value);
        }
    }

    [Test]
    public void SavePutsAssignedCamerasIntoTheirRows()
    {
        Search();
        for (int row = 0; row < 3; row++)
        {
            if ((string)grid[0, row].Value == "STUDIO-1") Ui.Pick(grid, 10, row, "C003");
            if ((string)grid[0, row].Value == "HALL-A") Ui.Pick(grid, 10, row, "C010");
        }
        // Row 4 holds no camera, so picking C020 there is expected to leave the cell empty.
        Ui.Pick(grid, 10, 4, "C020");
        Assert.AreEqual("", grid[10, 4].Value);
        string path = Ui.TempFile(".s15");
        Assert.AreEqual(new[] { "Write OK." },
            Ui.Click(Ui.Find<Button>(form, "AutoIP_Save_Btn"), Ui.Find<Control>(form, "Setting"), "saveSettingFile", path));

        Control setting = Ui.Find<Control>(form, "Setting");
        var rows = Ui.Find<DataGridView>(setting, "dataGridView1");
        // Setting grid row n is camera C(n+1): C003 lands in row 2 and C010 in row 9, typed
        // Network.
        Assert.AreEqual("Network|STUDIO-1|02:00:00:00:00:01|127|0|0|1|80", Row(rows, 2, 2, 3, 4, 5, 7, 9, 11, 12));
        Assert.AreEqual("Network|HALL-A|02:00:00:00:00:03|127|0|0|3|49152", Row(rows, 9, 2, 3, 4, 5, 7, 9, 11, 12));
        Assert.AreEqual("NoAsign", rows[2, 19].Value);

        Ui.Tab(form, 0);
        // Clearing and then loading shows the assignments reached the file, not only the grid.
        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        Assert.IsEmpty(Ui.Click(Ui.Find<Button>(setting, "Setting_Load_Btn"), setting, "loadSettingFile", path));
        Assert.AreEqual("Network|HALL-A|02:00:00:00:00:03|127|0|0|3|49152", Row(rows, 9, 2, 3, 4, 5, 7, 9, 11, 12));
    }
}

// The reply rules that IPSet_RcvInform and IPSet_GetDataInf rest on.
[TestFixture]
public class CameraReplyTests
{
    RP150Tool form;
    DataGridView grid;

    [SetUp]
    public void Open()
    {
        form = Ui.Open();
        grid = Ui.Find<DataGridView>(Ui.Find<Control>(form, "AUTO_IP"), "dataGridView1");
    }

    [TearDown]
    public void Close() { form.Dispose(); }

    static byte[] Entry(int code, params byte[] value)
    {
        // Big-endian code, big-endian value length, then the value, as the camera stub builds it.
        var e = new List<byte> { (byte)(code >> 8), (byte)code, (byte)(value.Length >> 8), (byte)value.Length };
        e.AddRange(value);
        return e.ToArray();
    }

    static byte[] Data(params byte[][] entries)
    {
        var d = new List<byte>();
        foreach (var e in entries) d.AddRange(e);
        d.Add(0xFF);
        d.Add(0xFF);
        return d.ToArray();
    }

    static readonly byte[] Name = Encoding.ASCII.GetBytes("CAM:ONE");
    static readonly byte[] Ip = { 10, 0, 0, 7 };

    void Reply(byte last, byte[] data)
    {
        // Passes only the data part, a MAC of 02:00:00:00:00:last and the data length, with no
        // header or checksum.
        Ui.Call(form, "IPSet_RcvInform", data, new byte[] { 0x02, 0, 0, 0, 0, last }, (short)data.Length);
    }

    string Listed(int row)
    {
        return grid[0, row].Value + "|" + grid[1, row].Value + "|" + grid[8, row].Value + "|" + grid[9, row].Value;
    }

    [Test]
    public void PortComesFromC0BeforeItsZeroOr25()
    {
        // C0 holds 0x1F90 = 8080 and wins over the 80 in 25; in the second reply C0 is 0, so 81
        // from 25 is used.
        Reply(1, Data(Entry(0xA8, Name), Entry(0xA0, Ip), Entry(0x25, 0, 80), Entry(0xC0, 0x1F, 0x90)));
        Reply(2, Data(Entry(0xA8, Name), Entry(0xA0, Ip), Entry(0x25, 0, 81), Entry(0xC0, 0, 0)));
        Assert.AreEqual("ONE|02:00:00:00:00:01|7|8080", Listed(0));
        Assert.AreEqual("ONE|02:00:00:00:00:02|7|81", Listed(1));
    }

    [Test]
    public void RepliesLackingAPartAreLeftOut()
    {
        // Each of the four replies lacks a part: no port, no name, a three-byte address, or a name
        // whose length runs past the end; none is expected to fill a row.
        Reply(1, Data(Entry(0xA8, Name), Entry(0xA0, Ip)));
        Reply(2, Data(Entry(0xA0, Ip), Entry(0x25, 0, 80)));
        Reply(3, Data(Entry(0xA8, Name), Entry(0xA0, 10, 0, 0), Entry(0x25, 0, 80)));
        byte[] past = Data(Entry(0xA0, Ip), Entry(0x25, 0, 80), Entry(0xA8, Name));
        // With a 7-byte name the data is 27 bytes, so index 27-2-7-1 = 17 is the low byte of the
        // name entry's length, set to 40.
        past[past.Length - 2 - Name.Length - 1] = 40;
        Reply(4, past);
        Assert.AreEqual(" |00:00:00:00:00:00|0|80", Listed(0));
    }

    [Test]
    public void ACameraAnsweringTwiceIsListedOnce()
    {
        byte[] data = Data(Entry(0xA8, Name), Entry(0xA0, Ip), Entry(0x25, 0, 80));
        // The same MAC answering twice yields one row; MAC 6 gets the next row.
        Reply(5, data);
        Reply(5, data);
        Reply(6, data);
        Assert.AreEqual("ONE|02:00:00:00:00:05|7|80", Listed(0));
        Assert.AreEqual("ONE|02:00:00:00:00:06|7|80", Listed(1));
        Assert.AreEqual(" |00:00:00:00:00:00|0|80", Listed(2));
    }
}
