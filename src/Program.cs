/*
 * Starts the Windows Forms app and opens the self-signed certificate dialog.
 */
using System;
using System.Windows.Forms;

namespace PDFSign {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new CreateSelfSignedCert());
        }
    }
}
