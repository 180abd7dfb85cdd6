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
        Assert.AreEqual("192.168.0.209", Ip(199));
    }

    [Test]
    public void SwapCameraExchangesTwoRowsButKeepsSerialInTheFirstFive()
    {
        Ui.Find<Button>(setting, "Clr_Btn").PerformClick();
        grid[2, 1].Value = "Network";
        grid[12, 1].Value = "8080";
        Ui.Pick(grid, 13, 1, "C010");
        Assert.AreEqual("Network", grid[2, 9].Value);
        Assert.AreEqual("8080", grid[12, 9].Value);
        Assert.AreEqual("192.168.0.11", Ip(9));
        Assert.AreEqual("NoAsign", grid[2, 1].Value);
        Assert.AreEqual("192.168.0.19", Ip(1));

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
            Assert.IsTrue(Ui.Swallowed(grid, column, 2, '.'));
        }
    }
}
