// Stand-in for the SignLib certificate library, which no package registry serves: only the members
// that PDFSign calls, doing the real work with BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace SignLib.Certificates
{
    public enum KeySize { KeySize1024Bit, KeySize2048Bit }

    public enum SignatureAlgorithm { SHA1WithRSA, SHA256WithRSA, SHA512WithRSA }

    public enum SubjectType { CN, O, OU, T, E, C }

    public enum CertificateKeyUsage { DigitalSignature, DataEncipherment, KeyAgreement }

    public class CertificateExtensions
    {
        private static readonly Dictionary<CertificateKeyUsage, int> UsageBits = new Dictionary<CertificateKeyUsage, int>
        {
            { CertificateKeyUsage.DigitalSignature, KeyUsage.DigitalSignature },
            { CertificateKeyUsage.DataEncipherment, KeyUsage.DataEncipherment },
            { CertificateKeyUsage.KeyAgreement, KeyUsage.KeyAgreement },
        };

        internal int Usages;

        /// <summary>Adds the usage to the ones added before.</summary>
        public void AddKeyUsage(CertificateKeyUsage usage)
        {
            Usages |= UsageBits[usage];
        }
    }

    public class X509CertificateGenerator
    {
        private static readonly Dictionary<SubjectType, DerObjectIdentifier> SubjectOids = new Dictionary<SubjectType, DerObjectIdentifier>
        {
            { SubjectType.CN, X509Name.CN }, { SubjectType.O, X509Name.O }, { SubjectType.OU, X509Name.OU },
            { SubjectType.T, X509Name.T }, { SubjectType.E, X509Name.EmailAddress }, { SubjectType.C, X509Name.C },
        };

        private readonly List<DerObjectIdentifier> subjectOids = new List<DerObjectIdentifier>();
        private readonly List<string> subjectValues = new List<string>();

        public string FriendlyName { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public KeySize KeySize { get; set; }
        public SignatureAlgorithm SignatureAlgorithm { get; set; }
        public CertificateExtensions Extensions { get; } = new CertificateExtensions();

        public void AddToSubject(SubjectType type, string value)
        {
            subjectOids.Add(SubjectOids[type]);
            subjectValues.Add(value);
        }

        /// <summary>
        /// Makes a new RSA key pair and a self-signed certificate, returned as PKCS#12 (PFX) bytes
        /// that hold the certificate and its private key under the password.
        /// </summary>
        /// <param name="unused">Both callers pass false; it changes nothing here.</param>
        public byte[] GenerateCertificate(string password, bool unused)
        {
            var random = new SecureRandom();
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), random,
                KeySize == KeySize.KeySize1024Bit ? 1024 : 2048, 80));
            var keys = keyGenerator.GenerateKeyPair();

            var name = new X509Name(subjectOids, subjectValues);
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(new BigInteger(128, random));
            generator.SetSubjectDN(name);
            generator.SetIssuerDN(name);
            generator.SetNotBefore(ValidFrom.ToUniversalTime());
            generator.SetNotAfter(ValidTo.ToUniversalTime());
            generator.SetPublicKey(keys.Public);
            generator.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(Extensions.Usages));
            X509Certificate certificate = generator.Generate(
                new Asn1SignatureFactory(SignatureAlgorithm.ToString(), keys.Private, random));

            // The alias is written as the friendly name; an empty one leaves the name blank.
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry(FriendlyName ?? "", new AsymmetricKeyEntry(keys.Private),
                new[] { new X509CertificateEntry(certificate) });
            using (var stream = new MemoryStream())
            {
                store.Save(stream, password.ToCharArray(), random);
                return stream.ToArray();
            }
        }
    }
}
