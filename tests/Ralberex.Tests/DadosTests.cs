/*
 * Tests the Ralberex and Adm data layers against the test MariaDB server: the Pix fee calculator,
 * saving and confirming a Pix charge through the migrated schema, and looking up a customer, its
 * plan, its partner and a machine in the Adm database. Each step uses its own context, so every
 * check reads what was actually stored rather than tracked objects.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Adm.Data.Banco.Models;
using Microsoft.EntityFrameworkCore;
using Ralberex.Data;
using Ralberex.Data.Enuns;
using Xunit;
using Adm = Belvabex.Adm.Data.MyContext;

namespace Ralberex.Tests
{
    public class DadosTests
    {
        [Fact]
        public void Calculadora_TiraATaxaDoPixArredondandoAoCentavo()
        {
            Assert.Equal(98.99m, Calculadora.ValorLiquido(100.00m, MeioPagamento.Tipo.PiX));
            // 10.05 less the fee is rounded to whole cents: 9.95.
            Assert.Equal(9.95m, Calculadora.ValorLiquido(10.05m, MeioPagamento.Tipo.Pix));
        }

        /// <summary>As Belvabex Lite does it: the charge saved, then confirmed by Guid with async calls.</summary>
        [Fact]
        public async Task Ralberex_MigracaoCriaOEsquemaEUmPixConfirmadoVoltaBaixado()
        {
            // Schema only: the test's single charge must be the only row.
            Banco.Ralberex(comPix: false);
            Guid guid = Guid.NewGuid();
            using (MyContext db = new())
            {
                db.Pix.Add(new Ralberex.Data.Models.Pix { Guid = guid, Numero = 1, Data = DateTime.Now, ValorOriginal = 100m, ValorAtualizado = 100m, DataEmissao = DateTime.Now, DataVencimento = DateTime.Now.AddDays(1), Sistema = "BelvabexERP", PixId = "tx" });
                Assert.Equal(1, db.SaveChanges());
            }
            using (MyContext db = new())
            {
                // A new context, so the charge is found by its Guid as stored.
                var pix = await db.Pix.Where(x => x.Guid == guid).FirstOrDefaultAsync();
                pix.ValorPago = pix.ValorOriginal;
                pix.ValorLiquido = Calculadora.ValorLiquido(pix.ValorPago, MeioPagamento.Tipo.Pix);
                // 100 − 98.99 = 1.01.
                pix.ValorTaxa = pix.ValorOriginal - pix.ValorLiquido;
                pix.DataPagamento = DateTime.Now;
                pix.Baixado = true;
                Assert.Equal(1, await db.SaveChangesAsync());
            }
            using (MyContext db = new())
            {
                var pix = db.Pix.Single();
                Assert.Equal((guid, true, 98.99m, 1.01m, "tx"), (pix.Guid, pix.Baixado, pix.ValorLiquido, pix.ValorTaxa, pix.PixId));
                // Settled net total is only this charge's 98.99.
                Assert.Equal(98.99m, db.Pix.Where(x => x.Baixado).Sum(x => x.ValorLiquido));
            }
        }

        /// <summary>The customer lookup of the licence key and a new machine, as Belvabex Lite makes them.</summary>
        [Fact]
        public void Adm_CriaOEsquemaEDevolveClientePlanoParceiroEMaquina()
        {
            Adm.bancoHost = Banco.Host;
            Adm.bancoPort = Banco.Porta;
            Adm.bancoUser = Banco.Usuario;
            Adm.bancoPass = Banco.Senha;
            // Set with the connection fields before any context is created.
            Adm.isTeste = true;
            Guid parceiro = Guid.NewGuid();
            using (Adm db = new())
            {
                db.Database.EnsureDeleted();
                // Made from the model with EnsureCreated, not by migrations.
                db.Database.EnsureCreated();
                db.Parceiro.Add(new Parceiro { Guid = parceiro, Tipo = TipoParceiro.Parceiro, Fantasia = "Revenda", NomeSistema = "Gestor" });
                db.Cliente.Add(new Cliente { Guid = Guid.NewGuid(), CpfCnpj = "12345678000199", ParceiroGuid = parceiro, Plano = new Plano { Guid = Guid.NewGuid(), Valor = 99.90m, Fiscal = true, Sistema = SistemaPlano.Lite } });
                db.Maquina.Add(new Maquina { Guid = Guid.NewGuid(), Mac = "00:11", Sistema = Sistema.PMS, Data = DateTime.Now, DataAcesso = DateTime.Now, Vencimento = DateTime.Now });
                db.SaveChanges();
            }
            using (Adm db = new())
            {
                var cliente = db.Cliente.Include(x => x.Plano).Where(x => x.CpfCnpj == "12345678000199").FirstOrDefault();
                Assert.Equal((99.90m, true), (cliente.Plano.Valor, cliente.Plano.Fiscal));
                // The lookup skips partners of type COMPARTILHADO.
                var revenda = db.Parceiro.Where(x => x.Guid == cliente.ParceiroGuid && x.Tipo != TipoParceiro.COMPARTILHADO).FirstOrDefault();
                Assert.Equal("Gestor", revenda.NomeSistema);
                var maquina = db.Maquina.Where(x => x.Mac == "00:11" && x.Sistema == Sistema.PMS).Single();
                // CreditosOffline is never set in this test, so 60 is the value a new machine gets
                // from the model or schema.
                Assert.Equal(60, maquina.CreditosOffline);
            }
        }
    }
}
