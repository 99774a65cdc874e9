// Stand-in for the support desk's SMTP server (smtp.yandex.ru in Mail.Send), which can't be
// reached here: it listens on 127.0.0.1:587 with STARTTLS and AUTH, accepts any login and saves
// each message it receives, unchanged, as a numbered .eml file in a folder.
using System;
using System.Buffers;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Authentication;
using SmtpServer.Protocol;
using SmtpServer.Storage;

namespace SmtpStandIn
{
    public class SmtpStandIn : IDisposable
    {
        private readonly X509Certificate2 _certificate;
        private readonly SmtpServer.SmtpServer _server;

        public SmtpStandIn(string folder)
        {
            Directory.CreateDirectory(folder);
            // The real server presents a certificate from a public authority, while this one is
            // self-signed and valid only from a day back to a day ahead, so TLS clients accept it
            // only because it is added to the current user's root store and then removed again in
            // Dispose.
            _certificate = CreateCertificate();
            using (X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(_certificate);
            }

            ISmtpServerOptions options = new SmtpServerOptionsBuilder()
                .ServerName("localhost")
                .Endpoint(builder => builder
                    .Endpoint(new IPEndPoint(IPAddress.Loopback, 587))
                    .Certificate(_certificate)
                    .AuthenticationRequired())
                .Build();
            SmtpServer.ComponentModel.ServiceProvider services = new SmtpServer.ComponentModel.ServiceProvider();
            services.Add(new FolderMessageStore(folder));
            services.Add(new DelegatingUserAuthenticator((user, password) =>
            {
                Console.WriteLine("Login: " + user);
                return true;
            }));
            _server = new SmtpServer.SmtpServer(options, services);
            _server.StartAsync(CancellationToken.None);
        }

        private static X509Certificate2 CreateCertificate()
        {
            using (RSA key = RSA.Create(2048))
            {
                CertificateRequest request = new CertificateRequest("CN=SmtpStandIn " + Guid.NewGuid(), key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                SubjectAlternativeNameBuilder names = new SubjectAlternativeNameBuilder();
                names.AddDnsName("localhost");
                request.CertificateExtensions.Add(names.Build());
                return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
            }
        }

        public void Dispose()
        {
            _server.Shutdown();
            _server.ShutdownTask.Wait();
            using (X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Remove(_certificate);
            }
            _certificate.Dispose();
        }
    }

    // SmtpServer disposes a message store that is IDisposable after each session, so the store
    // is a class of its own.
    public class FolderMessageStore : MessageStore
    {
        private readonly string _folder;
        private int _count;

        public FolderMessageStore(string folder)
        {
            _folder = folder;
            _count = Directory.GetFiles(folder, "*.eml").Length;
        }

        public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
        {
            string path = Path.Combine(_folder, Interlocked.Increment(ref _count) + ".eml");
            await File.WriteAllBytesAsync(path, buffer.ToArray(), cancellationToken);
            Console.WriteLine("Saved " + path);
            // Every message gets Ok and stays on disk, and none is relayed to its recipients as
            // the real server would relay it.
            return SmtpResponse.Ok;
        }
    }
}
