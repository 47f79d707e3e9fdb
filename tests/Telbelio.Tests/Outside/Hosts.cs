using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Telbelio.Tests.Utilities;
using Xunit;

namespace Telbelio.Tests.Outside
{
    /// <summary>
    /// The code names its mail and messenger hosts (smtp.gmail.com:587, messenger-bot.example:443).
    /// .ci/run runs this folder in its own network namespace whose hosts file maps them to this
    /// machine; here the stand-ins listen on those ports, and their test authority is trusted.
    /// </summary>
    static class Hosts
    {
        static readonly List<X509Certificate2> _authorities = new List<X509Certificate2>();

        /// <summary>Starts stubs/<name> on the port the code names, for the host name it names.</summary>
        public static StandIn Start(string name, string host, int port)
        {
            Assert.True(Dns.GetHostAddresses(host).All(IPAddress.IsLoopback),
                host + " is not mapped to this machine: run this folder as .ci/run does (unshare and its hosts file)");
            var s = new StandIn(port, name, host);
            Trust(s.Dir);
            return s;
        }

        /// <summary>Trusts the test authority (ca.crt) of a stand-in already running, from its data folder.</summary>
        public static void Trust(string dir)
        {
            lock (_authorities) _authorities.Add(new X509Certificate2(File.ReadAllBytes(Path.Combine(dir, "ca.crt"))));
            ServicePointManager.ServerCertificateValidationCallback = (o, cert, chain, errors) =>
            {
                if ((errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0) return false;
                var c = new X509Chain();
                c.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                c.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
                lock (_authorities)
                {
                    c.ChainPolicy.ExtraStore.AddRange(_authorities.ToArray());
                    return c.Build(new X509Certificate2(cert)) &&
                        _authorities.Any(a => a.Thumbprint == c.ChainElements[c.ChainElements.Count - 1].Certificate.Thumbprint);
                }
            };
        }
    }
}
