// Stand-in for the vendor's FTP image store: FubarDev.FtpServer serving one folder (Pasta) on 127.0.0.1 at a port,
// read-only use as FTPImagens makes it (login, passive mode, RETR of Imagens/EAN/<file>). Any user and password is let in.
using System.Security.Claims;
using FubarDev.FtpServer;
using FubarDev.FtpServer.AccountManagement;
using FubarDev.FtpServer.FileSystem.DotNet;
using Microsoft.Extensions.DependencyInjection;

namespace FtpServer
{
    public sealed class Servidor : IDisposable
    {
        readonly ServiceProvider servicos;
        readonly IFtpServerHost host;
        public string Pasta { get; }

        public Servidor(int porta, string pasta)
        {
            Pasta = Directory.CreateDirectory(pasta).FullName;
            var colecao = new ServiceCollection();
            colecao.Configure<DotNetFileSystemOptions>(o => o.RootPath = Pasta);
            colecao.Configure<FtpServerOptions>(o => { o.ServerAddress = "127.0.0.1"; o.Port = porta; });
            colecao.AddFtpServer(b => b.UseDotNetFileSystem());
            colecao.AddSingleton<IMembershipProvider, QualquerUsuario>();
            servicos = colecao.BuildServiceProvider();
            host = servicos.GetRequiredService<IFtpServerHost>();
            // Off the caller's thread: a window's synchronisation context (the tests') would deadlock the wait.
            Task.Run(() => host.StartAsync(CancellationToken.None)).Wait();
        }

        public void Dispose()
        {
            Task.Run(() => host.StopAsync(CancellationToken.None)).Wait();
            servicos.Dispose();
        }

        /// <summary>The vendor's login is not known here: whatever user and password the client sends is let in.</summary>
        sealed class QualquerUsuario : IMembershipProvider
        {
            public Task<MemberValidationResult> ValidateUserAsync(string username, string password) =>
                Task.FromResult(new MemberValidationResult(MemberValidationStatus.AuthenticatedUser,
                    new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, username) }, "ftp"))));
        }
    }
}
