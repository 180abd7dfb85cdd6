/*
 * Tests the Preset Name tab: names typed for a camera are saved to a .p15 file and loaded back
 * after Clear, a file in the wrong form is refused, and name cells filter keys.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using RP150PCTool;

[TestFixture]
public class PresetNameTests
{
    RP150Tool form;
    DataGridView grid;
    ComboBox camera;

    [SetUp]
    public void Open()
    {
        form = Ui.Open();
        Ui.Tab(form, 2);
        grid = Ui.Find<DataGridView>(form, "dataGridView2");
        camera = Ui.Find<ComboBox>(form, "Pre_CamNo");
    }

    [TearDown]
    public void Close() { form.Dispose(); }

    string Name(int column, int row)
    {
        // Loaded names come back padded with NUL characters.
        return ((string)grid[column, row].Value).TrimEnd('\0');
    }

    [Test]
    public void SavedNamesComeBackWithTheirCamera()
    {
        string path = Ui.TempFile(".p15");
        // Pre_CamNo index n is camera C(n+1): index 4 is C005.
        camera.SelectedIndex = 4;
        grid[1, 0].Value = "HOME";
        grid[10, 9].Value = "STAGE-10";
        // Eleven characters; only the first eight, TOOLONGN, are expected back.
        grid[3, 2].Value = "TOOLONGNAME";
        Assert.AreEqual(new[] { "Write OK." }, Ui.Click(Ui.Find<Button>(form, "Pre_Save_Btn"), form, "saveSettingFile", path));

        Ui.Find<Button>(form, "Pre_Clr_Btn").PerformClick();
        Assert.AreEqual("", grid[1, 0].Value);
        camera.SelectedIndex = 0;
        Assert.IsEmpty(Ui.Click(Ui.Find<Button>(form, "Pre_Load_Btn"), form, "loadSettingFile", path));
        // Loading also restores the camera the file was saved for.
        Assert.AreEqual("C005", camera.Text);
        Assert.AreEqual("HOME", Name(1, 0));
        Assert.AreEqual("STAGE-10", Name(10, 9));
        Assert.AreEqual("TOOLONGN", Name(3, 2));
        Assert.AreEqual("", Name(2, 0));
    }

    [Test]
    public void AFileThatIsNotAPresetFileChangesNothing()
    {
        string path = Ui.TempFile(".p15");
        // 950 zero bytes are refused with one message, leaving the names and camera C003
        // untouched.
        File.WriteAllBytes(path, new byte[950]);
        grid[1, 0].Value = "HOME";
        camera.SelectedIndex = 2;
        Assert.AreEqual(new[] { "File Format Error." }, Ui.Click(Ui.Find<Button>(form, "Pre_Load_Btn"), form, "loadSettingFile", path));
        Assert.AreEqual("HOME", grid[1, 0].Value);
        Assert.AreEqual("C003", camera.Text);
    }

    [Test]
    public void NameCellsSwallowKeysOutsideTheirList()
    {
        // Letters, digits, space, these marks and backspace pass; every key in the second list is
        // swallowed.
        foreach (char key in "aZ09 -._,+/()[]\b")
        {
            Assert.IsFalse(Ui.Swallowed(grid, 1, 0, key), "'" + key + "'");
        }
        foreach (char key in "#@*:;\"'")
        {
            Assert.IsTrue(Ui.Swallowed(grid, 1, 0, key), "'" + key + "'");
        }
    }
}
