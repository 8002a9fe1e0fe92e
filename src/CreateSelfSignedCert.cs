/*
 * Collects subject fields, validity dates, key size and signature algorithm, builds a
 * SelfSignedCertificate from them, and either installs it in the Windows certificate store or
 * saves it as a password-protected PFX file. The constructor fills the fields from the values
 * saved under the current user's registry key. Every change to the name, dates, output choice or
 * passwords calls EnableControls, which decides whether Create can be pressed. Create builds the
 * certificate first and only then writes the field values back to the registry and closes.
 */
using System;
using SignLib.Certificates;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;


namespace PDFSign {
    public partial class CreateSelfSignedCert : Form {
        /// <summary>
        /// Defaults are set first; registry values then override them. A stored date that is
        /// missing or not in yyyy/MM/dd form falls back to today for From. For To, it falls back to
        /// one year after the restored From, not one year after today.
        /// </summary>
        public CreateSelfSignedCert() {
            InitializeComponent();

            dateTimePickerFrom.Value = DateTime.Now;
            dateTimePickerTo.Value = DateTime.Now.AddYears(1);

            comboBoxRsa.SelectedIndex = 0;
            comboBoxAlg.SelectedIndex = 0;

            // CreateSubKey opens the key or creates it, so it exists on first run. The "" default
            // turns each missing value into an empty field.
            using (RegistryKey rkApp = Registry.CurrentUser.CreateSubKey(@"Software\PDFSign\selfsigned")) {
                textBoxName.Text = rkApp.GetValue("name", "").ToString();
                textBoxOrg.Text = rkApp.GetValue("org", "").ToString();
                textBoxUnit.Text = rkApp.GetValue("unit", "").ToString();
                textBoxTitle.Text = rkApp.GetValue("title", "").ToString();
                textBoxMail.Text = rkApp.GetValue("email", "").ToString();
                comboBoxC.Text = rkApp.GetValue("c", "").ToString();
                textBoxFriendly.Text = rkApp.GetValue("friendly", "").ToString();

                DateTime dtFrom = DateTime.Now;
                DateTime dt;
                if (DateTime.TryParseExact(rkApp.GetValue("from", "").ToString(), "yyyy/MM/dd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) {
                    dtFrom = dt;
                }
                dateTimePickerFrom.Value = dtFrom;
                DateTime dtTo = dtFrom.AddYears(1);
                if (DateTime.TryParseExact(rkApp.GetValue("to", "").ToString(), "yyyy/MM/dd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) {
                    dtTo = dt;
                }
                dateTimePickerTo.Value = dtTo;
                comboBoxRsa.Text = rkApp.GetValue("rsa", "").ToString();
                comboBoxAlg.Text = rkApp.GetValue("alg", "").ToString();
            }
        }
        
        /// <summary>
        /// If CreateCert throws, the settings are not saved and the form stays open. Cancelling the
        /// PFX save dialog is not an error, so the settings are still saved and the form closes.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e) {
            CreateCert();
            using (RegistryKey rkApp = Registry.CurrentUser.CreateSubKey(@"Software\PDFSign\selfsigned")) {
                rkApp.SetValue("name", textBoxName.Text);
                rkApp.SetValue("org", textBoxOrg.Text);
                rkApp.SetValue("unit", textBoxUnit.Text);
                rkApp.SetValue("title", textBoxTitle.Text);
                rkApp.SetValue("email", textBoxMail.Text);
                rkApp.SetValue("c", comboBoxC.Text);
                rkApp.SetValue("friendly", textBoxFriendly.Text);
                // Dates are written with the invariant culture in the exact format the constructor
                // parses, so they read back the same under any locale.
                rkApp.SetValue("from", dateTimePickerFrom.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
                rkApp.SetValue("to", dateTimePickerTo.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
                rkApp.SetValue("rsa", comboBoxRsa.Text);
                rkApp.SetValue("alg", comboBoxAlg.Text);
            }

            Close();
        }

        /// <summary>
        /// Create is enabled only when the name is not blank and From is strictly before To. For
        /// PFX output, the password must also be non-blank and equal to the confirmation. The
        /// confirmation check compares untrimmed text, so "ab " and "ab" do not match. The password
        /// controls are enabled only while PFX is chosen. The two picture boxes mark a blank
        /// password and a mismatch.
        /// </summary>
        private void EnableControls() {
            bool enabled = true;
            if (textBoxName.Text.Trim().Length == 0) {
                enabled = false;
            }
            if (dateTimePickerFrom.Value >= dateTimePickerTo.Value) {
                enabled = false;
            }
            if (radioButtonPfx.Checked) {
                if (textBoxPw.Text.Trim().Length == 0 ||
                    textBoxPw.Text != textBoxPwc.Text) {
                    enabled = false;
                }
            }
            pictureBoxPw.Visible = radioButtonPfx.Checked && textBoxPw.Text.Trim().Length == 0;
            pictureBoxPwc.Visible = radioButtonPfx.Checked && textBoxPw.Text != textBoxPwc.Text;
            textBoxPw.Enabled = textBoxPwc.Enabled = labelPw.Enabled = labelPwc.Enabled = radioButtonPfx.Checked;


            buttonCreate.Enabled = enabled;
        }

        /// <summary>
        /// Replaces each of the characters \ / : * ? " &lt; &gt; | with an underscore. For example,
        /// the name "A/B:C" becomes "A_B_C", giving the default file name "A_B_C.pfx".
        /// </summary>
        private string TrimNA(string name) {
            string str = @"\/:*?""<>|";
            for (int i = 0; i < str.Length; i++) {
                char c = str[i];
                name = name.Replace(c, '_');
            }
            return name;
        }

        private void CreateCert() {

            SelfSignedCertificate ssc = new SelfSignedCertificate();
            ssc.CN = textBoxName.Text;
            ssc.O = textBoxOrg.Text;
            ssc.OU = textBoxUnit.Text;
            ssc.T = textBoxTitle.Text;
            ssc.E = textBoxMail.Text;
            ssc.C = comboBoxC.Text;
            ssc.FriendlyName = textBoxFriendly.Text;
            ssc.ValidFrom = dateTimePickerFrom.Value;
            ssc.ValidTo = dateTimePickerTo.Value;
            // Any key size text other than "1024", including empty text, gives a 2048-bit key.
            if (comboBoxRsa.Text == "1024") {
                ssc.KeySize = KeySize.KeySize1024Bit;
            } else {
                ssc.KeySize = KeySize.KeySize2048Bit;
            }
            // Any algorithm text other than the two names tested here selects SHA512WithRSA.
            if (comboBoxAlg.Text == "SHA1WithRSA") {
                ssc.Algorithm = SignatureAlgorithm.SHA1WithRSA;
            } else if (comboBoxAlg.Text == "SHA256WithRSA") {
                ssc.Algorithm = SignatureAlgorithm.SHA256WithRSA;
            } else {
                ssc.Algorithm = SignatureAlgorithm.SHA512WithRSA;
            }

            // Failures from either output path are rethrown as a plain Exception whose message
            // gets a prefix.
            if (radioButtonMs.Checked) {
                try {
                    ssc.SaveInStore();
                } catch (Exception e) {
                    throw new Exception("Cannot install certificate: " + e.Message);
                }
            }
            else {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.Filter = "PFX certificates (*.pfx)|*.pfx";
                saveFileDialog1.Title = "Save the PFX certificate";
                saveFileDialog1.FileName = TrimNA(ssc.CN) + ".pfx";
                // If the user cancels the dialog, nothing is written and no error is raised.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    try {
                        ssc.SaveAsPfx(saveFileDialog1.FileName, textBoxPw.Text);
                    }
                    catch (Exception e) {
                        throw new Exception("Cannot save certificate: " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Each input handler re-runs EnableControls, so the Create button always reflects the
        /// current input.
        /// </summary>
        private void textBoxName_TextChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void dateTimePickerTo_ValueChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void radioButtonMs_CheckedChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void radioButtonPfx_CheckedChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void textBoxPw_TextChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void textBoxPwc_TextChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
