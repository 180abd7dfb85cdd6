/*
 * Tests the User Auth. tab, where CAM_No index 0 is ALL and index n is camera Cn. Typed values are
 * kept per camera, ALL copies them to every camera, and a failed check on leaving a camera keeps
 * that camera shown.
 */
using System.Windows.Forms;
using NUnit.Framework;
using RP150PCTool;

[TestFixture]
public class UserAuthTests
{
    RP150Tool form;

    [SetUp]
    public void Open()
    {
        form = Ui.Open();
        Ui.Tab(form, 3);
    }

    [TearDown]
    public void Close() { form.Dispose(); }

    [Test]
    public void TypedUserIsKeptPerCamera()
    {
        Ui.TypeUser(form, 2, "admin2", "pass2222", "pass2222");
        Assert.AreEqual("||", Ui.ShownUser(form, 3));
        Ui.TypeUser(form, 3, "admin3", "pass3333", "pass3333");
        Assert.AreEqual("admin2|pass2222|pass2222", Ui.ShownUser(form, 2));
        Assert.AreEqual("admin3|pass3333|pass3333", Ui.ShownUser(form, 3));
    }

    [Test]
    public void AllCopiesToEveryCamera()
    {
        Ui.TypeUser(form, 0, "everyone", "secret99", "secret99");
        Assert.AreEqual("everyone|secret99|secret99", Ui.ShownUser(form, 1));
        Assert.AreEqual("everyone|secret99|secret99", Ui.ShownUser(form, 200));
    }

    [Test]
    public void AFailedCheckKeepsTheCameraShown()
    {
        var camera = Ui.Find<ComboBox>(form, "CAM_No");
        Ui.TypeUser(form, 5, "admin5", "pass5555", "pass5556");
        // Switching away with a mismatched retype shows one message and keeps C005 with its typed
        // name.
        Assert.AreEqual(new[] { "Password enterd in the \"Retype New Password\" field is incorrect." },
            Ui.Run(() => camera.SelectedIndex = 6));
        Assert.AreEqual("C005", camera.Text);
        Assert.AreEqual("admin5", Ui.Find<TextBox>(form, "NewUserName").Text);

        Ui.TypeUser(form, 5, "admin5", "abc", "abc");
        // A three-character password is refused with a different message.
        Assert.AreEqual(new[] { "Complete the \"New Password\" field." }, Ui.Run(() => camera.SelectedIndex = 6));
        Assert.AreEqual("C005", camera.Text);

        // Blank fields pass the check, so switching to camera 6 succeeds.
        Ui.TypeUser(form, 5, "", "", "");
        Assert.AreEqual("||", Ui.ShownUser(form, 6));
    }
}
