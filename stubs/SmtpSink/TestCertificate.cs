// The stand-ins' TLS (stubs/SmtpSink, and stubs/MessengerBot, which compiles this file too): on first
// start a test certificate authority (<dataDir>/ca.crt, PEM) and a server certificate it signs for the
// host names given, kept in <dataDir>/server.pfx and reused afterwards.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace SmtpSinkStub;

public static class TestCertificate
{
    public static X509Certificate2 LoadOrMake(string dataDir, string[] names, string authority)
    {
        string pfx = Path.Combine(dataDir, "server.pfx"), caFile = Path.Combine(dataDir, "ca.crt");
        if (File.Exists(pfx) && File.Exists(caFile))
            return X509CertificateLoader.LoadPkcs12FromFile(pfx, null);

        using RSA caKey = RSA.Create(2048);
        CertificateRequest caReq = new CertificateRequest("CN=" + authority, caKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        caReq.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        caReq.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
        caReq.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(caReq.PublicKey, false));
        DateTimeOffset now = DateTimeOffset.UtcNow;
        using X509Certificate2 ca = caReq.CreateSelfSigned(now.AddDays(-1), now.AddYears(10));

        using RSA key = RSA.Create(2048);
        CertificateRequest req = new CertificateRequest("CN=" + names[0], key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        SubjectAlternativeNameBuilder san = new SubjectAlternativeNameBuilder();
        foreach (string n in names)
        {
            if (IPAddress.TryParse(n, out IPAddress ip)) san.AddIpAddress(ip);
            else san.AddDnsName(n);
        }
        req.CertificateExtensions.Add(san.Build());
        req.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
        req.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
        req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
        req.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(ca, true, false));
        byte[] serial = RandomNumberGenerator.GetBytes(12);
        serial[0] &= 0x7f;
        using X509Certificate2 issued = req.Create(ca, now.AddDays(-1), now.AddYears(5), serial);
        using X509Certificate2 withKey = issued.CopyWithPrivateKey(key);
        File.WriteAllBytes(pfx, withKey.Export(X509ContentType.Pkcs12));
        File.WriteAllText(caFile, ca.ExportCertificatePem() + "\n");
        return X509CertificateLoader.LoadPkcs12FromFile(pfx, null);
    }
}
