/*
 * Drives the CreateSelfSignedCert dialog through its named controls. The tests check what it loads
 * from and saves to the current user's registry key, when its create button is enabled, and what
 * create and cancel do. Each test first resets the key with Store, so the dialog opens on known
 * entries. The store test also installs a certificate and removes it again with
 * SelfSignedCertificateTests.FindInStore.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PDFSign.Tests
{
    public class CreateSelfSignedCertTests
    {
        /// <summary>
        /// This key sits under the current user, and the dialog keeps its last entries in it.
        /// </summary>
        const string Key = @"Software\PDFSign\selfsigned";

        /// <summary>
        /// Looks a control up by its Name among the form's direct children. An unknown name gives
        /// null, so the test fails at first use.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        /// <summary>
        /// Replaces the key with exactly the given name, value pairs, so an odd count throws.
        /// Deleting with false does not fail on a missing key. The key is recreated even with no
        /// pairs, so later reads find it empty rather than absent.
        /// </summary>
        static void Store(params string[] nameValues)
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            using (var key = Registry.CurrentUser.CreateSubKey(Key))
                for (int i = 0; i < nameValues.Length; i += 2)
                    key.SetValue(nameValues[i], nameValues[i + 1]);
        }

        [Fact]
        public void OpenShowsDefaultsWhenNothingIsStored()
        {
            Store();
            using (var form = new CreateSelfSignedCert())
            {
                Assert.Equal("", Get<TextBox>(form, "textBoxName").Text);
                // Only the date part is compared, so a time of day in the default does not matter.
                Assert.Equal(DateTime.Today, Get<DateTimePicker>(form, "dateTimePickerFrom").Value.Date);
                Assert.Equal(DateTime.Today.AddYears(1), Get<DateTimePicker>(form, "dateTimePickerTo").Value.Date);
                Assert.Equal("1024", Get<ComboBox>(form, "comboBoxRsa").Text);
                Assert.Equal("SHA1WithRSA", Get<ComboBox>(form, "comboBoxAlg").Text);
                Assert.Equal(249, Get<ComboBox>(form, "comboBoxC").Items.Count);
                Assert.Equal(2, Get<ComboBox>(form, "comboBoxRsa").Items.Count);
                Assert.Equal(3, Get<ComboBox>(form, "comboBoxAlg").Items.Count);
            }
        }

        [Fact]
        public void OpenShowsStoredEntries()
        {
            // Dates are stored as yyyy/MM/dd text, the key size as its bit count, and alg as an
            // enum name.
            Store("name", "Jane", "org", "Org", "unit", "Unit", "title", "Clerk", "email", "a@b.example", "c", "DE",
                "friendly", "Jane's", "from", "2025/03/04", "to", "2027/05/06", "rsa", "2048", "alg", "SHA512WithRSA");
            using (var form = new CreateSelfSignedCert())
            {
                Assert.Equal("Jane", Get<TextBox>(form, "textBoxName").Text);
                Assert.Equal("Org", Get<TextBox>(form, "textBoxOrg").Text);
                Assert.Equal("Unit", Get<TextBox>(form, "textBoxUnit").Text);
                Assert.Equal("Clerk", Get<TextBox>(form, "textBoxTitle").Text);
                Assert.Equal("a@b.example", Get<TextBox>(form, "textBoxMail").Text);
                Assert.Equal("DE", Get<ComboBox>(form, "comboBoxC").Text);
                Assert.Equal("Jane's", Get<TextBox>(form, "textBoxFriendly").Text);
                Assert.Equal(new DateTime(2025, 3, 4), Get<DateTimePicker>(form, "dateTimePickerFrom").Value);
                Assert.Equal(new DateTime(2027, 5, 6), Get<DateTimePicker>(form, "dateTimePickerTo").Value);
                Assert.Equal("2048", Get<ComboBox>(form, "comboBoxRsa").Text);
                Assert.Equal("SHA512WithRSA", Get<ComboBox>(form, "comboBoxAlg").Text);
            }

            // Without a stored end date, the end is one year after the stored start date.
            Store("from", "2025/03/04");
            // Store replaced the whole key, so every entry but from falls back to its default.
            using (var form = new CreateSelfSignedCert())
                Assert.Equal(new DateTime(2026, 3, 4), Get<DateTimePicker>(form, "dateTimePickerTo").Value);
        }

        [Fact]
        public void CreateIsEnabledOnlyForValidEntries()
        {
            Store();
            using (var form = new CreateSelfSignedCert())
            {
                var create = Get<Button>(form, "buttonCreate");
                var name = Get<TextBox>(form, "textBoxName");
                var from = Get<DateTimePicker>(form, "dateTimePickerFrom");
                var to = Get<DateTimePicker>(form, "dateTimePickerTo");
                var pw = Get<TextBox>(form, "textBoxPw");
                var pwc = Get<TextBox>(form, "textBoxPwc");
                var pictureBlank = Get<PictureBox>(form, "pictureBoxPw");
                var pictureMismatch = Get<PictureBox>(form, "pictureBoxPwc");
                // A control reports Visible as true only while its form is shown, so the picture
                // box checks need the form shown.
                form.Show();
                // The store option disables the password boxes, so only the name and dates decide.
                Get<RadioButton>(form, "radioButtonMs").Checked = true;

                // A name of only spaces counts as blank.
                name.Text = "   ";
                Assert.False(create.Enabled);
                name.Text = "Jane";
                Assert.True(create.Enabled);
                Assert.False(pw.Enabled);
                Assert.False(pictureBlank.Visible);

                // A start equal to the end is rejected; the start must come before the end.
                from.Value = to.Value;
                Assert.False(create.Enabled);
                from.Value = to.Value.AddDays(-1);
                Assert.True(create.Enabled);

                // With both passwords empty, the file option shows the blank picture and disables
                // create.
                Get<RadioButton>(form, "radioButtonPfx").Checked = true;
                Assert.True(pw.Enabled);
                Assert.True(pwc.Enabled);
                Assert.False(create.Enabled);
                Assert.True(pictureBlank.Visible);
                Assert.False(pictureMismatch.Visible);

                // Spaces are kept, so "ab " is a nonblank password that differs from "ab", and
                // only the mismatch picture shows.
                pw.Text = "ab ";
                pwc.Text = "ab";
                Assert.False(create.Enabled);
                Assert.False(pictureBlank.Visible);
                Assert.True(pictureMismatch.Visible);

                pwc.Text = "ab ";
                Assert.True(create.Enabled);
                Assert.False(pictureMismatch.Visible);
            }
        }

        [Fact]
        public void CreateIntoTheStoreInstallsTheCertificateAndRemembersTheEntries()
        {
            Store();
            // The GUID makes the common name unique, so the store lookup finds only this
            // certificate.
            string cn = "Dialog Test " + Guid.NewGuid();
            var form = new CreateSelfSignedCert();
            // The form is shown so that closing it after create also disposes it.
            form.Show();
            Get<RadioButton>(form, "radioButtonMs").Checked = true;
            Get<TextBox>(form, "textBoxName").Text = cn;
            Get<ComboBox>(form, "comboBoxC").Text = "DE";
            Get<ComboBox>(form, "comboBoxRsa").Text = "2048";
            Get<Button>(form, "buttonCreate").PerformClick();

            try
            {
                Assert.True(form.IsDisposed);
                Assert.Contains("C=DE", SelfSignedCertificateTests.FindInStore(cn, false).Subject);
            }
            finally
            {
                // Removes the installed certificate even when an assertion fails.
                SelfSignedCertificateTests.FindInStore(cn, true);
            }
            using (var key = Registry.CurrentUser.OpenSubKey(Key))
            {
                Assert.Equal(cn, key.GetValue("name"));
                // The start date is saved in invariant yyyy/MM/dd form; the picker defaulted to
                // today.
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), key.GetValue("from"));
                Assert.Equal("2048", key.GetValue("rsa"));
            }
            using (var reopened = new CreateSelfSignedCert())
            {
                Assert.Equal(cn, Get<TextBox>(reopened, "textBoxName").Text);
                Assert.Equal("2048", Get<ComboBox>(reopened, "comboBoxRsa").Text);
            }
        }

        [Fact]
        public void CancelClosesWithoutStoring()
        {
            Store();
            var form = new CreateSelfSignedCert();
            form.Show();
            Get<TextBox>(form, "textBoxName").Text = "Jane";
            Get<Button>(form, "buttonCancel").PerformClick();

            Assert.True(form.IsDisposed);
            // The key exists because Store created it empty; cancel adds no values to it.
            using (var key = Registry.CurrentUser.OpenSubKey(Key))
                Assert.Empty(key.GetValueNames());
        }
    }
}
