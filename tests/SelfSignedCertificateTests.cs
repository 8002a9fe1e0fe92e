/*
 * Exercises SelfSignedCertificate directly, with one fixed set of subject fields. One test writes
 * it to a password-protected PFX file and reads it back, one installs it in the current user's
 * personal store, and one saves it into a missing folder. FindInStore finds, and optionally
 * removes, a stored certificate by common name.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using PDFSign;
using SignLib.Certificates;
using Xunit;

// The tests share the registry key and the certificate store, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFSign.Tests
{
    public class SelfSignedCertificateTests
    {
        /// <summary>
        /// The OU of only spaces and the empty friendly name test blank fields; the PFX test
        /// expects the OU left out of the subject.
        /// </summary>
        internal static SelfSignedCertificate Certificate(string cn)
        {
            return new SelfSignedCertificate
            {
                CN = cn, O = "Org", OU = "  ", T = "Clerk", E = "a@b.example", C = "DE", FriendlyName = "",
                ValidFrom = new DateTime(2025, 3, 4), ValidTo = new DateTime(2027, 5, 6),
                KeySize = KeySize.KeySize1024Bit, Algorithm = SignatureAlgorithm.SHA512WithRSA,
            };
        }

        /// <summary>
        /// Returns the first personal-store certificate whose subject contains CN= and the name, or
        /// null. It removes that certificate when remove is set and closes the store even if the
        /// lookup throws.
        /// </summary>
        internal static X509Certificate2 FindInStore(string cn, bool remove)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            try
            {
                var found = store.Certificates.Cast<X509Certificate2>().FirstOrDefault(c => c.Subject.Contains("CN=" + cn));
                if (found != null && remove)
                    store.Remove(found);
                return found;
            }
            finally
            {
                store.Close();
            }
        }

        [Fact]
        public void SaveAsPfxWritesTheCertificateAndKeyUnderThePassword()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pfx");
            try
            {
                Certificate("Pfx Test").SaveAsPfx(path, "secret");

                Assert.ThrowsAny<CryptographicException>(() => new X509Certificate2(path, "other"));
                var cert = new X509Certificate2(path, "secret");
                Assert.True(cert.HasPrivateKey);
                // A subject equal to the issuer shows the certificate is self-signed.
                Assert.Equal(cert.Subject, cert.Issuer);
                Assert.Contains("CN=Pfx Test", cert.Subject);
                Assert.Contains("O=Org", cert.Subject);
                Assert.Contains("E=a@b.example", cert.Subject);
                Assert.Contains("C=DE", cert.Subject);
                Assert.Contains("Clerk", cert.Subject);
                Assert.DoesNotContain("OU=", cert.Subject);
                Assert.Equal(1024, cert.PublicKey.Key.KeySize);
                Assert.Equal("1.2.840.113549.1.1.13", cert.SignatureAlgorithm.Value);
                // X509Certificate2 reports NotBefore and NotAfter in local time, so the local
                // dates come back unchanged.
                Assert.Equal(new DateTime(2025, 3, 4), cert.NotBefore);
                Assert.Equal(new DateTime(2027, 5, 6), cert.NotAfter);
                // All three key usages appear though the test sets none, so the class adds them
                // itself.
                var usage = cert.Extensions.OfType<X509KeyUsageExtension>().Single();
                Assert.Equal(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.KeyAgreement,
                    usage.KeyUsages);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SaveInStoreAddsTheCertificateToMyStore()
        {
            string cn = "Store Test " + Guid.NewGuid();
            Certificate(cn).SaveInStore();

            // Removing during the check leaves no test certificate behind.
            Assert.NotNull(FindInStore(cn, true));
        }

        [Fact]
        public void SaveAsPfxIntoAMissingFolderThrows()
        {
            // The GUID folder is never created, so the write throws an IOException or a subclass
            // of it.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "a.pfx");
            Assert.ThrowsAny<IOException>(() => Certificate("Missing").SaveAsPfx(path, "secret"));
        }
    }
}
