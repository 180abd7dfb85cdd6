using System.Windows.Forms;
using NUnit.Framework;
using RP150PCTool;

[TestFixture]
public class UserAuthTests
{
    RP150Tool form;
    ComboBox camera;
    TextBox name, pass, retype;

    [SetUp]
    public void Open()
    {
        form = Ui.Open();
        Ui.Tab(form, 3);
        camera = Ui.Find<ComboBox>(form, "CAM_No");
        name = Ui.Find<TextBox>(form, "NewUserName");
        pass = Ui.Find<TextBox>(form, "NewPass");
        retype = Ui.Find<TextBox>(form, "ReNewPass");
    }

    [TearDown]
    public void Close() { form.Dispose(); }

    void Type(string user, string password, string again)
    {
        name.Text = user;
        pass.Text = password;
        retype.Text = again;
    }

    void Shows(string user, string password)
    {
        Assert.AreEqual(user, name.Text);
        Assert.AreEqual(password, pass.Text);
        Assert.AreEqual(password, retype.Text);
    }

    [Test]
    public void TypedUserIsKeptPerCamera()
    {
        camera.SelectedIndex = 2;
        Type("admin2", "pass2222", "pass2222");
        camera.SelectedIndex = 3;
        Shows("", "");
        Type("admin3", "pass3333", "pass3333");
        camera.SelectedIndex = 2;
        Shows("admin2", "pass2222");
        camera.SelectedIndex = 3;
        Shows("admin3", "pass3333");
    }

    [Test]
    public void AllCopiesToEveryCamera()
    {
        Type("everyone", "secret99", "secret99");
        camera.SelectedIndex = 1;
        Shows("everyone", "secret99");
        camera.SelectedIndex = 200;
        Shows("everyone", "secret99");
    }

    [Test]
    public void AFailedCheckKeepsTheCameraShown()
    {
        camera.SelectedIndex = 5;
        Type("admin5", "pass5555", "pass5556");
        Assert.AreEqual(new[] { "Password enterd in the \"Retype New Password\" field is incorrect." },
            Ui.Run(() => camera.SelectedIndex = 6));
        Assert.AreEqual("C005", camera.Text);
        Assert.AreEqual("admin5", name.Text);

        pass.Text = "abc";
        Assert.AreEqual(new[] { "Complete the \"New Password\" field." }, Ui.Run(() => camera.SelectedIndex = 6));
        Assert.AreEqual("C005", camera.Text);

        name.Text = "";
        camera.SelectedIndex = 6;
        Shows("", "");
    }
}
