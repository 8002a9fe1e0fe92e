/*
 * Builds a self-signed certificate from the subject fields, validity dates, key size and signature
 * algorithm, then either adds it to the current user's personal store or writes its bytes to a
 * file. SaveInStore and SaveAsPfx both get a configured generator from CreateCertificate. Every
 * subject string and FriendlyName must be non-null before either call, because each one is
 * trimmed.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using SignLib.Certificates;

namespace PDFSign
{
    public class SelfSignedCertificate
    {
        public string CN { get; set; }
        public string O { get; set; }
        public string OU { get; set; }
        public string T { get; set; }
        public string E { get; set; }
        public string C { get; set; }

        public string FriendlyName { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public KeySize KeySize { get; set; }
        public SignatureAlgorithm Algorithm { get; set; }

        /// <summary>
        /// A subject part is added only when its trimmed text is non-empty, but the untrimmed value
        /// is what gets stored. A null property throws at Trim. Key usage is set to digital
        /// signature, data encipherment and key agreement.
        /// </summary>
        private X509CertificateGenerator CreateCertificate()
        {
            var generator = new X509CertificateGenerator();

            if (!String.IsNullOrEmpty(CN.Trim()))
                generator.AddToSubject(SubjectType.CN, CN);
            if (!String.IsNullOrEmpty(O.Trim()))
                generator.AddToSubject(SubjectType.O, O);
            if (!String.IsNullOrEmpty(OU.Trim()))
                generator.AddToSubject(SubjectType.OU, OU);
            if (!String.IsNullOrEmpty(T.Trim()))
                generator.AddToSubject(SubjectType.T, T);
            if (!String.IsNullOrEmpty(E.Trim()))
                generator.AddToSubject(SubjectType.E, E);
            if (!String.IsNullOrEmpty(C.Trim()))
                generator.AddToSubject(SubjectType.C, C);

            if (!String.IsNullOrEmpty(FriendlyName.Trim()))
                generator.FriendlyName = FriendlyName;
            generator.ValidFrom = ValidFrom;
            generator.ValidTo = ValidTo;
            generator.KeySize = KeySize;
            generator.SignatureAlgorithm = Algorithm;

            generator.Extensions.AddKeyUsage(CertificateKeyUsage.DigitalSignature);
            generator.Extensions.AddKeyUsage(CertificateKeyUsage.DataEncipherment);
            generator.Extensions.AddKeyUsage(CertificateKeyUsage.KeyAgreement);

            return generator;
        }

        public void SaveInStore()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            if(store != null)
            {
                store.Open(OpenFlags.ReadWrite);

                try
                {
                    var generator = CreateCertificate();

                    // The same password goes to GenerateCertificate and to the X509Certificate2
                    // constructor below, so the generated bytes can be opened again.
                    byte[] certContent = generator.GenerateCertificate("", false);
                    // PersistKeySet keeps the private key usable after the store closes, and
                    // Exportable allows exporting it later.
                    X509Certificate2 cert = new X509Certificate2(certContent, "", X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
                    // Skips the Add when an equal certificate is already present.
                    if (!store.Certificates.Contains(cert))
                        store.Add(cert);
                }
                catch (Exception ex)
                {
                    throw ex;
                }              
                finally
                {
                    // Runs in finally so the store is released even when generation or loading
                    // throws.
                    store.Close();
                }
            }
        }

        public void SaveAsPfx(string path, string password)
        {
            var generator = CreateCertificate();
            byte[] certContent = generator.GenerateCertificate(password, false);

            // WriteAllBytes replaces any existing file at the path.
            File.WriteAllBytes(path, certContent);
        }
    }
}
