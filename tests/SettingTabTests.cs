/*
 * Tests the Setting tab grid of 200 camera rows: All Clear defaults, swapping rows through column
 * 13, digit-only IP and port cells, and saving and loading .s15 files, which also carry the User
 * Auth. tab. Fill clears the grid and writes two Network rows. Row reads a row back as text, so
 * whole rows can be compared before and after a save and load. Click expects an exact list of
 * message boxes; an empty list means none.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using RP150PCTool;

[TestFixture]
public class SettingTabTests
{
    RP150Tool form;
    Control setting;
    DataGridView grid;

    [SetUp]
    public void Open()
    {
        form = Ui.Open();
        setting = Ui.Find<Control>(form, "Setting");
        grid = Ui.Find<DataGridView>(setting, "dataGridView1");
    }

    [TearDown]
    public void Close() { form.Dispose(); }

    string Ip(int row)
    {
        // Columns 5, 7, 9 and 11 are the four IPv4 parts.
        return grid[5, row].Value + "." + grid[7, row].Value + "." + grid[9, row].Value + "." + grid[11, row].Value;
    }

    [Test]
    public void AllClearSetsTheDefaults()
    {
        grid[2, 3].Value = "Network";
        grid[3, 3].Value = "CAM3";
        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        Assert.AreEqual("Serial", grid[2, 0].Value);
        Assert.AreEqual("192.168.0.10", Ip(0));
        Assert.AreEqual("80", grid[12, 0].Value);
        Assert.AreEqual("NoAsign", grid[2, 3].Value);
        Assert.AreEqual("", grid[3, 3].Value);
        Assert.AreEqual("00:00:00:00:00:00", grid[4, 3].Value);
        Assert.AreEqual("NoAsign", grid[2, 199].Value);
        // Default addresses run 192.168.0.(10 + row), so row 199 gives .209.
        Assert.AreEqual("192.168.0.209", Ip(199));
    }

    [Test]
    public void SwapCameraExchangesTwoRowsButKeepsSerialInTheFirstFive()
    {
        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        grid[2, 1].Value = "Network";
        grid[12, 1].Value = "8080";
        // Column 13 picks a target camera: C010 moves row 1's type and port to row 9, while the
        // two rows trade addresses, .11 and .19.
        Ui.Pick(grid, 13, 1, "C010");
        Assert.AreEqual("Network", grid[2, 9].Value);
        Assert.AreEqual("8080", grid[12, 9].Value);
        Assert.AreEqual("192.168.0.11", Ip(9));
        Assert.AreEqual("NoAsign", grid[2, 1].Value);
        Assert.AreEqual("192.168.0.19", Ip(1));

        // Picks involving rows 0 to 4 are expected to change nothing: row 0 stays Serial at .10
        // and row 5 keeps .15.
        Ui.Pick(grid, 13, 0, "C006");
        Assert.AreEqual("Serial", grid[2, 0].Value);
        Assert.AreEqual("192.168.0.10", Ip(0));
        Ui.Pick(grid, 13, 5, "C001");
        Assert.AreEqual("Serial", grid[2, 0].Value);
        Assert.AreEqual("192.168.0.15", Ip(5));
    }

    [Test]
    public void IpAndPortCellsTakeDigitsOnly()
    {
        foreach (int column in new[] { 5, 7, 9, 11, 12 })
        {
            Assert.IsFalse(Ui.Swallowed(grid, column, 2, '7'));
            Assert.IsFalse(Ui.Swallowed(grid, column, 2, '\b'));
            Assert.IsTrue(Ui.Swallowed(grid, column, 2, 'a'));
            // Backspace passes, but '.' is swallowed like a letter.
            Assert.IsTrue(Ui.Swallowed(grid, column, 2, '.'));
        }
    }

    /// <summary>
    /// Writes one row with the address 10.1.2.ip4.
    /// </summary>
    void Row(int row, string type, string cameraName, string mac, string ip4, string port)
    {
        grid[2, row].Value = type;
        grid[3, row].Value = cameraName;
        grid[4, row].Value = mac;
        grid[5, row].Value = "10";
        grid[7, row].Value = "1";
        grid[9, row].Value = "2";
        grid[11, row].Value = ip4;
        grid[12, row].Value = port;
    }

    string Row(int row)
    {
        string s = "";
        foreach (int column in new[] { 2, 3, 4, 5, 7, 9, 11, 12 })
        {
            s += grid[column, row].Value + "|";
        }
        return s;
    }

    void User(int camera, string user, string password)
    {
        // Types the same password twice so the retype check passes.
        Ui.TypeUser(form, camera, user, password, password);
    }

    void Click(string button, string dialog, string path, params string[] messages)
    {
        // The dialog field lives on the Setting tab; messages must match exactly and in order.
        Assert.AreEqual(messages, Ui.Click(Ui.Find<Button>(form, button), setting, dialog, path));
    }

    void Fill()
    {
        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        Row(1, "Network", "STUDIO-1", "02:00:00:0A:0B:0C", "2", "80");
        Row(2, "Network", "HALL", "02:00:00:FF:EE:DD", "3", "49152");
    }

    [Test]
    public void SettingSaveAndLoadGiveBackBothTabs()
    {
        string path = Ui.TempFile(".s15");
        Fill();
        Ui.Tab(form, 3);
        User(2, "admin2", "pass2222");
        User(3, "admin3", "pass3333");
        User(4, "", "");
        Ui.Tab(form, 0);
        Click("Setting_Save_Btn", "saveSettingFile", path, "Write OK.");
        byte[] file = File.ReadAllBytes(path);
        // 47 header bytes, then one 90-byte record per camera: 18047 bytes in all.
        Assert.AreEqual(47 + 200 * 90, file.Length);
        // Each record opens with its type: Serial 1 in row 0, Network 2 in rows 1 and 2, NoAsign 0
        // in row 3.
        Assert.AreEqual(new byte[] { 1, 2, 2, 0 }, new[] { file[47], file[47 + 90], file[47 + 180], file[47 + 270] });
        Assert.AreEqual(new byte[] { 0x02, 0, 0, 0xFF, 0xEE, 0xDD, 10, 1, 2, 3, 0xC0, 0x00 },
            new ArraySegment<byte>(file, 47 + 180 + 1, 12));
        string[] saved = { Row(0), Row(1), Row(2), Row(199) };

        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        Ui.Tab(form, 3);
        // Users are changed before loading, so the load must put back the saved ones; camera 5,
        // never typed, stays empty.
        User(2, "other", "other222");
        User(3, "", "");
        Ui.Tab(form, 0);
        Click("Setting_Load_Btn", "loadSettingFile", path);
        Assert.AreEqual(saved, new[] { Row(0), Row(1), Row(2), Row(199) });
        StringAssert.StartsWith("Serial|", Row(0));
        Ui.Tab(form, 3);
        Assert.AreEqual("admin2|pass2222|pass2222", Ui.ShownUser(form, 2));
        Assert.AreEqual("admin3|pass3333|pass3333", Ui.ShownUser(form, 3));
        Assert.AreEqual("||", Ui.ShownUser(form, 5));
    }

    [Test]
    public void UserAuthSaveAndLoadGoThroughTheSettingsFile()
    {
        string path = Ui.TempFile(".s15");
        Fill();
        Ui.Tab(form, 3);
        User(2, "admin2", "pass2222");
        User(3, "admin3", "pass3333");
        // Saving from the User Auth. tab writes the whole settings file, so loading it after All
        // Clear restores row 1 too.
        Click("Auth_Save_Btn", "saveSettingFile", path, "Write OK.");
        string row1 = Row(1);

        User(3, "changed", "changed3");
        User(2, "other", "other222");
        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        Click("Auth_Load_Btn", "loadSettingFile", path);
        Assert.AreEqual("admin2|pass2222|pass2222", Ui.ShownUser(form, 2));
        Assert.AreEqual(row1, Row(1));
        Assert.AreEqual("admin3|pass3333|pass3333", Ui.ShownUser(form, 3));

        string refused = Ui.TempFile(".s15");
        Ui.TypeUser(form, 4, "admin4", "pass4444", "pass4445");
        // A mismatched retype on camera 4 stops the save before any file is written.
        Click("Auth_Save_Btn", "saveSettingFile", refused,
            "Password enterd in the \"Retype New Password\" field is incorrect.");
        Assert.IsFalse(File.Exists(refused));
    }

    [Test]
    public void APresetFileOrAChangedByteIsRefusedAndChangesNothing()
    {
        string preset = Ui.TempFile(".p15");
        Ui.Tab(form, 2);
        Assert.AreEqual(new[] { "Write OK." }, Ui.Click(Ui.Find<Button>(form, "Pre_Save_Btn"), form, "saveSettingFile", preset));

        string path = Ui.TempFile(".s15");
        Fill();
        Ui.Tab(form, 0);
        Click("Setting_Save_Btn", "saveSettingFile", path, "Write OK.");
        byte[] bytes = File.ReadAllBytes(path);
        // Flips one bit inside row 1's record.
        bytes[47 + 90 + 20] ^= 1;
        string changed = Ui.TempFile(".s15");
        File.WriteAllBytes(changed, bytes);

        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        string cleared = Row(1);
        // Both the preset file and the changed file are expected to be refused, leaving row 1 as
        // cleared.
        foreach (string file in new[] { preset, changed })
        {
            Click("Setting_Load_Btn", "loadSettingFile", file, "File Format Error.");
            Assert.AreEqual(cleared, Row(1));
        }
    }
}
