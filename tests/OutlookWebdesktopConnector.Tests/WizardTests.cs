using System.Linq;
using System.Windows.Forms;
using OutlookWebdesktopConnector.Common;
using OutlookWebdesktopConnector.Common.Controls;
using Xunit;

namespace OutlookWebdesktopConnector.Tests
{
    using OutlookWebdesktopConnector.Common.Service;

    public class WizardTests
    {
        public WizardTests()
        {
            TestDhs.SignIn();
        }

        [Fact]
        public void TheStartOpensTheFirstPageAndNextLeadsToTheTypePage()
        {
            Ui.Run(() => ThisAddIn.SendToDhs(TestDhs.Mail("taotlus.txt")),
                form =>
                {
                    Assert.IsType<MainForm>(form);
                    Assert.True(TestDhs.Find<RadioButton>(form, "rbIsNew").Checked);
                    Assert.False(TestDhs.Find<Button>(form, "btnBack").Enabled);
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    var types = TestDhs.Find<ListBox>(form, "lbxDataType");
                    Assert.Equal(new[] { "Kiri", "Avaldus" }, types.Items.Cast<Classificator>().Select(t => t.Name));
                    Ui.Click(form, "btnCancel");
                });
        }

        [Fact]
        public void ANewLetterIsSentAndLinkedToItsPage()
        {
            Ui.Run(() => ThisAddIn.SendToDhs(TestDhs.Mail("taotlus.txt")),
                form => Ui.Click(form, "btnNext"),
                form =>
                {
                    TestDhs.Find<ListBox>(form, "lbxDataType").SelectedIndex = 0;
                    TestDhs.Find<ListBox>(form, "lbxCounter").SelectedIndex = 0;
                    TestDhs.Find<ListBox>(form, "lbxLocation").SelectedIndex = 0;
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    Assert.Equal("Dokument edukalt saadetud", TestDhs.Find<Label>(form, "lblProgress").Text);
                    var page = TestDhs.Get((string) TestDhs.Find<LinkLabel>(form, "linkLblOpenInDHS").Tag);
                    Assert.Contains("Põhidokument: taotlus.txt", page);
                    Assert.Equal("Sulge", TestDhs.Find<Button>(form, "btnNext").Text);
                    Ui.Click(form, "btnNext");
                });
        }
    }
}
