/*
 * Points the Ralberex data context at a MariaDB test server read from environment variables and
 * rebuilds its schema from the migrations. Ralberex optionally seeds Pix charges and one confirmed
 * boleto dated from the first day of the current month, and Saldo is the net total of the paid
 * ones. It sets static context fields, so the assembly-wide attribute turns off parallel test
 * runs.
 */
using Microsoft.EntityFrameworkCore;
using Ralberex.Data;
using Ralberex.Data.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralberex.Tests
{
    /// <summary>The test server from the environment, and a Ralberex database made anew by its migration.</summary>
    static class Banco
    {
        public static string Host => Env("MARIADB_HOST", "127.0.0.1");
        public static string Porta => Env("MARIADB_PORT", "3306");
        public static string Usuario => Env("MARIADB_USER", "erp");
        public static string Senha => Env("MARIADB_PASSWORD", "erp");
        /// <summary>
        /// A variable that is unset or empty falls back to the default.
        /// </summary>
        static string Env(string nome, string padrao) => Environment.GetEnvironmentVariable(nome) is { Length: > 0 } v ? v : padrao;

        /// <summary>
        /// First day of the current month, fixed once per run so every seeded date and every test's
        /// expectation agree.
        /// </summary>
        public static readonly DateTime Mes = new(DateTime.Today.Year, DateTime.Today.Month, 1);

        /// <summary>Two Pix settled this month, one two months ago, one open and one cancelled.</summary>
        public static void Ralberex(bool comPix = true)
        {
            // The static settings are set before the context is created, since the connection is
            // made from them.
            MyContext.isMigration = MyContext.isTeste = false;
            MyContext.bancoHost = Host;
            MyContext.bancoPort = Porta;
            MyContext.bancoUser = Usuario;
            MyContext.bancoPass = Senha;
            MyContext.bancoSchema = "ralberex_testes";
            using MyContext db = new();
            // Dropping and migrating gives a schema exactly as the migrations build it, with no
            // rows left from earlier runs.
            db.Database.EnsureDeleted();
            db.Database.Migrate();
            // Tests that add their own charges ask for an empty schema.
            if (!comPix) return;
            db.Pix.AddRange(
                Pix(1, 100.00m, 98.99m, Mes.AddHours(10)),
                Pix(2, 50.00m, 49.50m, Mes.AddDays(1).AddHours(15)),
                Pix(3, 200.00m, 197.98m, Mes.AddMonths(-2).AddDays(3)),
                Pix(4, 20.00m, 0m, null),
                Pix(5, 30.00m, 0m, null, cancelado: true));
            db.Boleto.Add(new Boleto { Guid = Guid.NewGuid(), SeuNumero = "7", NossoNumero = "0001", ValorOriginal = 75m, ValorAtualizado = 75m, Data = Mes, DataEmissao = Mes, DataVencimento = Mes.AddDays(10), Confirmado = true });
            db.SaveChanges();
        }

        /// <summary>
        /// Net of the three paid charges: 98.99 + 49.50 + 197.98 = 346.47; the open and cancelled
        /// ones add nothing.
        /// </summary>
        public const decimal Saldo = 98.99m + 49.50m + 197.98m;

        /// <summary>
        /// An unpaid charge (pago null) gets paid amount and fee 0 and stays unsettled; a paid one
        /// has fee = value − net, e.g. 100 − 98.99 = 1.01.
        /// </summary>
        static Pix Pix(int numero, decimal valor, decimal liquido, DateTime? pago, bool cancelado = false) => new()
        {
            Guid = Guid.NewGuid(), Numero = numero, Data = Mes, DataEmissao = Mes, DataVencimento = Mes.AddDays(1),
            ValorOriginal = valor, ValorAtualizado = valor, ValorPago = pago == null ? 0 : valor, ValorLiquido = liquido,
            ValorTaxa = pago == null ? 0 : valor - liquido, DataPagamento = pago, Baixado = pago != null, Confirmado = pago != null,
            Cancelado = cancelado, Sistema = "BelvabexERP"
        };
    }
}
