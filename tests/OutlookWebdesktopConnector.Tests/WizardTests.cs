/*
 * Drives the wizard that ThisAddIn.SendToDhs opens for a mail, through Ui.Run, from its first page
 * to the result page, and finds controls by name. The steps follow the wizard's order: the
 * new-or-reply choice, then the type page, then for a reply the search for the original document,
 * then the result page with its link to the document. The attachments test also passes a page that
 * lists the attachments. Result pages are fetched with TestDhs.Get to check what the server
 * registered. The last test builds the type page alone, without the wizard.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OutlookWebdesktopConnector.Common;
using OutlookWebdesktopConnector.Common.Controls;
using OutlookWebdesktopConnector.Common.Properties;
using Xunit;

namespace OutlookWebdesktopConnector.Tests
{
    using OutlookWebdesktopConnector.Common.Service;

    public class WizardTests
    {
        public WizardTests()
        {
            // xUnit makes a new instance per test, so each test starts signed in with the service
            // URL pointing at the test server, even after the failure case below changes that URL.
            TestDhs.SignIn();
        }

        [Fact]
        public void TheStartOpensTheFirstPageAndNextLeadsToTheTypePage()
        {
            Ui.Run(() => ThisAddIn.SendToDhs(TestDhs.Mail("taotlus.txt")),
                form =>
                {
                    Assert.IsType<MainForm>(form);
                    // A new document is the preselected choice, and Back is off on the first page.
                    Assert.True(TestDhs.Find<RadioButton>(form, "rbIsNew").Checked);
                    Assert.False(TestDhs.Find<Button>(form, "btnBack").Enabled);
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    var types = TestDhs.Find<ListBox>(form, "lbxDataType");
                    Assert.Equal(new[] { "Kiri", "Avaldus" }, types.Items.Cast<Classificator>().Select(t => t.Name));
                    // Cancel on the second page closes the window, so Run finds both steps done.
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
                    SelectFirstTypeRegisterAndLocation(form);
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    // The link's Tag holds the document URL, and the page is expected to show the
                    // attachment in the default field.
                    Assert.Equal("Dokument edukalt saadetud", TestDhs.Find<Label>(form, "lblProgress").Text);
                    var page = TestDhs.Get((string) TestDhs.Find<LinkLabel>(form, "linkLblOpenInDHS").Tag);
                    Assert.Contains("Põhidokument: taotlus.txt", page);
                    // After sending, the Next button carries a new text, and clicking it closes
                    // the wizard.
                    Assert.Equal("Sulge", TestDhs.Find<Button>(form, "btnNext").Text);
                    Ui.Click(form, "btnNext");
                });

            // DHS can't be reached when the mail is sent: the last page tells of the failure.
            Ui.Run(() => ThisAddIn.SendToDhs(TestDhs.Mail("taotlus.txt")),
                form => Ui.Click(form, "btnNext"),
                form =>
                {
                    SelectFirstTypeRegisterAndLocation(form);
                    // The URL changes only after the type page has loaded its lists, and nothing
                    // listens on the new port, so only the send fails.
                    Settings.Default["ServiceUrl"] = "http://localhost:" + TestDhs.FreePort() + "/";
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    Assert.Equal("Viga! Saatmine ebeõnnestus.", TestDhs.Find<Label>(form, "lblProgress").Text);
                    Ui.Click(form, "btnCancel");
                });
        }

        /// <summary>
        /// Picks the first type, register and location, setting the type first because the other
        /// two lists follow it.
        /// </summary>
        private static void SelectFirstTypeRegisterAndLocation(Form form)
        {
            TestDhs.Find<ListBox>(form, "lbxDataType").SelectedIndex = 0;
            TestDhs.Find<ListBox>(form, "lbxCounter").SelectedIndex = 0;
            TestDhs.Find<ListBox>(form, "lbxLocation").SelectedIndex = 0;
        }

        [Fact]
        public void AReplyIsSentForTheOriginalDocumentChosenFromTheSearch()
        {
            Ui.Run(() => ThisAddIn.SendToDhs(TestDhs.Mail("taotlus.txt")),
                form =>
                {
                    // Choosing reply leads to a type page with the location group hidden.
                    TestDhs.Find<RadioButton>(form, "rbIsAnswer").Checked = true;
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    Assert.False(TestDhs.Find<GroupBox>(form, "grpLocation").Visible);
                    TestDhs.Find<ListBox>(form, "lbxCounter").SelectedIndex = 0;
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    var documents = TestDhs.Find<ListBox>(form, "lbxDocuments");
                    // Next with no document chosen must keep the page open and set an error on the
                    // list.
                    Ui.Click(form, "btnNext");
                    var page = documents.Parent.Parent;
                    // The error provider is a private field of the page and is read by reflection,
                    // so the field name here must match it.
                    var errorProvider = (ErrorProvider) typeof(ChooseOriginalDocumentControl)
                        .GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                    Assert.Equal("Algdokument on valimata!", errorProvider.GetError(documents));

                    // Lower-case text is expected to find the same documents, 501 and 502, as the
                    // upper-case search in the service test.
                    TestDhs.Find<TextBox>(form, "txtSearch").Text = "ehitusloa";
                    Ui.Click(form, "btnSearch");
                    Assert.Equal(new long[] { 501, 502 }, documents.Items.Cast<answer_master_item>().Select(d => d.answer_master_item_id));
                    // Index 1 is document 502, whose page is expected to carry the title checked
                    // after sending.
                    documents.SelectedIndex = 1;
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    var page = TestDhs.Get((string) TestDhs.Find<LinkLabel>(form, "linkLblOpenInDHS").Tag);
                    Assert.Contains("Teabenõue ehitusloa kohta", page);
                    Ui.Click(form, "btnNext");
                });
        }

        [Fact]
        public void TheAttachmentsChosenOnTheirPageGoIntoTheirFileFields()
        {
            // The inline image is expected to be left out of the rows, so the table lists three
            // files.
            Ui.Run(() => ThisAddIn.SendToDhs(TestDhs.Mail("taotlus.txt", "asendiplaan.txt", "inline:logo.png", "volikiri.txt")),
                form => Ui.Click(form, "btnNext"),
                form =>
                {
                    SelectFirstTypeRegisterAndLocation(form);
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    var rows = TestDhs.Find<TableLayoutPanel>(form, "tblAttachments");
                    Assert.Equal(new[] { "taotlus.txt", "asendiplaan.txt", "volikiri.txt" }, rows.Controls.OfType<CheckBox>().Select(c => c.Text));
                    // Unchecks asendiplaan.txt so that it is not sent.
                    rows.Controls.OfType<CheckBox>().ElementAt(1).Checked = false;
                    // The third row's field starts on the type's default field and is moved to the
                    // field named Lisa.
                    var volikiriField = rows.Controls.OfType<ComboBox>().ElementAt(2);
                    Assert.Equal("Põhidokument", volikiriField.Text);
                    volikiriField.SelectedItem = volikiriField.Items.Cast<FileField>().Single(f => f.Name == "Lisa");
                    // Going back and then forward again checks that the choices on this page
                    // survive leaving it.
                    Ui.Click(form, "btnBack");
                    Ui.Click(form, "btnNext");
                    Assert.False(rows.Controls.OfType<CheckBox>().ElementAt(1).Checked);
                    Ui.Click(form, "btnNext");
                },
                form =>
                {
                    var page = TestDhs.Get((string) TestDhs.Find<LinkLabel>(form, "linkLblOpenInDHS").Tag);
                    Assert.Contains("Põhidokument: taotlus.txt", page);
                    Assert.Contains("Lisa: volikiri.txt", page);
                    // Only checked files are expected to reach the server, each in the field
                    // chosen for it.
                    Assert.DoesNotContain("asendiplaan.txt", page);
                    Ui.Click(form, "btnNext");
                });
        }

        [Fact]
        public void TypingInASearchBoxNarrowsItsListAndSelectsASingleMatchWithItsOnlyRegisterAndLocation()
        {
            var service = new WebDesktopService();
            // The page is built without any form around it; the last constructor argument is null.
            var page = new TypeSelectControl(service, new MailProcessor(TestDhs.Mail(), service), null);
            var types = TestDhs.Find<ListBox>(page, "lbxDataType");

            // Typing is expected to narrow the type list without regard to case. With one match
            // left, that type is selected together with its only register and location, so the
            // page validates.
            TestDhs.Find<Control>(page, "sbxDataType").Text = "AVAL";

            Assert.Equal("Avaldus", ((Classificator) types.SelectedItem).Name);
            Assert.Equal("Avaldused", ((Classificator) TestDhs.Find<ListBox>(page, "lbxCounter").SelectedItem).Name);
            Assert.Equal("Pärnu", ((Classificator) TestDhs.Find<ListBox>(page, "lbxLocation").SelectedItem).Name);
            Assert.True(page.Validate());

            // Clearing the text restores both types with none selected, so validation fails.
            TestDhs.Find<Control>(page, "sbxDataType").Text = "";

            Assert.Equal(2, types.Items.Count);
            Assert.Null(types.SelectedItem);
            Assert.False(page.Validate());
        }
    }
}
