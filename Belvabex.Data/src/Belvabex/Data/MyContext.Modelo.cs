/*
 * Builds the Entity Framework Core model for this MySQL-backed context in a single pass over one
 * ModelBuilder. It first sets the schema-wide character set and collation, then configures each
 * entity type in turn: explicit table names where the conventional name is not wanted, keys,
 * decimal precision and scale, and database-side default values. Calls on the same entity type
 * merge into one configuration, so later settings add to or replace earlier ones. Defaults
 * declared here take effect only on INSERT, and EF Core reads the generated value back into the
 * tracked entity after SaveChanges. The decimal shapes chosen here set the range and rounding of
 * every stored amount.
 */
using Belvabex.Data.Enuns;
using Belvabex.Data.Enuns.Produtos;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using System;

namespace Belvabex.Data
{
    public partial class MyContext : DbContext, IDbContext
    {
        /// <summary>
        /// EF Core calls this when it first builds the model for the context type and caches the
        /// result, so the settings below are not re-run per context instance. Any schema created
        /// from this model (through migrations or EnsureCreated) takes its table names, column
        /// types and DEFAULT clauses from here. Changing a precision or default therefore changes
        /// the generated schema, while rows already stored keep their old values until the schema
        /// is updated.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            //Adiciona o charset utf8.
            builder.HasCharSet("utf8");
            // With utf8_general_ci, string comparisons ignore case. "abc" and "ABC" match in WHERE
            // clauses and count as duplicates under unique indexes, including the one on
            // Produto.Codigo.
            builder.UseCollation("utf8_general_ci");

            // Without ToTable, the table name comes from EF Core conventions: the DbSet property
            // name if the context exposes one for this type, otherwise the class name.
            builder.Entity<Acompanhante>(entity =>
            {
                // false is also the CLR default of a bool, so whether EF Core sends the value or
                // leaves it to the column default, a new row without the flag set ends up false.
                // The same holds for every false default in this method.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<AuxIBPT>(entity =>
            {
                // The explicit name with an underscore means any raw SQL against this entity must
                // use Aux_IBPT, not a name derived from the class.
                entity.ToTable("Aux_IBPT");
                // DECIMAL(6,2) holds up to 9999.99. A rate such as 13.45 fits, while 10000 would
                // overflow.
                entity.Property(e => e.NacionalFederal).HasPrecision(6, 2).HasDefaultValue(0);
                // All four rates share the DECIMAL(6,2) shape, so each rounds to two decimals. For
                // example, 4.235 is kept as 4.24 under MySQL's DECIMAL rounding, which rounds
                // halves away from zero.
                entity.Property(e => e.ImportadosFederal).HasPrecision(6, 2).HasDefaultValue(0);
                entity.Property(e => e.Estadual).HasPrecision(6, 2).HasDefaultValue(0);
                entity.Property(e => e.Municipal).HasPrecision(6, 2).HasDefaultValue(0);
            });


            builder.Entity<Balanco>(entity =>
            {
                // Balanco and its items live in separately named tables, Balanco and Balanco_Item,
                // both fixed here rather than left to convention.
                entity.ToTable("Balanco");
                // An empty-string default means rows inserted without a description hold "" rather
                // than no value.
                entity.Property(e => e.Descricao).HasDefaultValue("");
                // The enum default is stored through the property's enum mapping. Renumbering
                // TipoBalanco changes what this default means for new rows.
                entity.Property(e => e.Tipo).HasDefaultValue(TipoBalanco.Normal);
                // Mobile defaults to false, the same as an unset bool, so rows saved without
                // touching this flag read back as false.
                entity.Property(e => e.Mobile).HasDefaultValue(false);
            });

            builder.Entity<BalancoItem>(entity =>
            {
                // Saldo, CustoTotal, CustoUnitario and Preco all default to 0, so a new item row
                // inserted with none of them set reads back with 0.000, 0.00, 0.0000 and 0.00
                // respectively.
                entity.ToTable("Balanco_Item");
                // A scale of 3 lets balances keep fractional quantities. 2.125 kg is stored
                // exactly, and the maximum is 9,999,999,999.999.
                entity.Property(e => e.Saldo).HasPrecision(13, 3).HasDefaultValue(0);
                // DECIMAL(13,2) allows up to 99,999,999,999.99. In strict SQL mode MySQL rejects a
                // larger value with an out-of-range error, and outside strict mode it stores the
                // column maximum with a warning.
                entity.Property(e => e.CustoTotal).HasPrecision(13, 2).HasDefaultValue(0);
                // Unit cost keeps 4 decimals while total cost keeps 2. For example, 0.3333 × 3
                // gives 0.9999, stored as 1.00 in the total.
                entity.Property(e => e.CustoUnitario).HasPrecision(13, 4).HasDefaultValue(0);
                // Preco keeps two decimals, the same scale as the product price columns, while the
                // unit cost beside it keeps four.
                entity.Property(e => e.Preco).HasPrecision(13, 2).HasDefaultValue(0);
            });

            builder.Entity<Biometria>(entity =>
            {
                // Keying by Guid means lookups with Find and relationship joins to this table use
                // the Guid value, not a numeric Id.
                entity.ToTable("Biometria");
                // Biometria is keyed by its Guid, not an integer Id. New rows must carry a unique
                // Guid before saving.
                entity.HasKey(x => x.Guid);
            });

            builder.Entity<Cliente>(entity =>
            {
                // EF Core convention already takes a property named Id as the key; this call
                // states it explicitly and has the same effect. The same applies to the other
                // HasKey(e => e.Id) calls below.
                entity.HasKey(e => e.Id);
                // Fisica and Excluido both default to false, matching an unset bool, so a new
                // Cliente saved without setting them stores false for both.
                entity.Property(e => e.Fisica).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Name defaults are empty strings, so an insert without a name stores "".
                entity.Property(e => e.NomeRazao).HasDefaultValue("");
                // A client created without a credit limit stores 0.00. With DECIMAL(13,2) the
                // largest limit is 99,999,999,999.99, and a value such as 1500.005 is rounded to
                // two decimals on write.
                entity.Property(e => e.CreditoLimite).HasPrecision(13, 2).HasDefaultValue(0);
            });

            builder.Entity<Colaborador>(entity =>
            {
                // Colaborador keeps its conventional table name, unlike ColaboradorPonto below,
                // which is mapped to Colaborador_Ponto.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Pay values use DECIMAL(10,2), so the largest storable amount is 99,999,999.99
                // and fractions of a cent are rounded off on write.
                entity.Property(e => e.Remuneracao).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.HoraExtra).HasPrecision(10, 2).HasDefaultValue(0);
                // Times are stored as fixed five-character "HH:mm" text, for example "08:00". A
                // value longer than five characters does not fit the column.
                entity.Property(e => e.Segunda1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                // Monday to Friday each have four slots with the same defaults: 08:00, 12:00,
                // 14:00 and 18:00. For a string property the CLR default is null, so only a null
                // slot is left out of the INSERT and receives its default; any non-null string is
                // sent as given.
                entity.Property(e => e.Segunda2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                entity.Property(e => e.Segunda3).HasColumnType("CHAR(5)").HasDefaultValue("14:00");
                entity.Property(e => e.Segunda4).HasColumnType("CHAR(5)").HasDefaultValue("18:00");
                entity.Property(e => e.Terca1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                entity.Property(e => e.Terca2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                entity.Property(e => e.Terca3).HasColumnType("CHAR(5)").HasDefaultValue("14:00");
                entity.Property(e => e.Terca4).HasColumnType("CHAR(5)").HasDefaultValue("18:00");
                entity.Property(e => e.Quarta1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                entity.Property(e => e.Quarta2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                entity.Property(e => e.Quarta3).HasColumnType("CHAR(5)").HasDefaultValue("14:00");
                entity.Property(e => e.Quarta4).HasColumnType("CHAR(5)").HasDefaultValue("18:00");
                entity.Property(e => e.Quinta1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                entity.Property(e => e.Quinta2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                entity.Property(e => e.Quinta3).HasColumnType("CHAR(5)").HasDefaultValue("14:00");
                entity.Property(e => e.Quinta4).HasColumnType("CHAR(5)").HasDefaultValue("18:00");
                entity.Property(e => e.Sexta1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                entity.Property(e => e.Sexta2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                entity.Property(e => e.Sexta3).HasColumnType("CHAR(5)").HasDefaultValue("14:00");
                entity.Property(e => e.Sexta4).HasColumnType("CHAR(5)").HasDefaultValue("18:00");
                // Saturday keeps the weekday defaults only for its first two slots, 08:00 and
                // 12:00; slots three and four are configured without defaults just below.
                entity.Property(e => e.Sabado1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                entity.Property(e => e.Sabado2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                // Saturday afternoon and all Sunday slots have no default, so new rows get
                // whatever the column allows with no value supplied.
                entity.Property(e => e.Sabado3).HasColumnType("CHAR(5)");
                // These slots still get the CHAR(5) column type, so a value stored in them follows
                // the same five-character limit as the weekday slots.
                entity.Property(e => e.Sabado4).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo1).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo2).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo3).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo4).HasColumnType("CHAR(5)");
            });
                          
            builder.Entity<ColaboradorPonto>(entity =>
            {
                // The time-clock entity is mapped to Colaborador_Ponto, so raw SQL must use that
                // name.
                entity.ToTable("Colaborador_Ponto");
                entity.HasKey(e => e.Id);
                // Cancelado defaults to false, so a new entry counts as not cancelled unless the
                // flag is set.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
            });

            builder.Entity<Comanda>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Finalizada and Cancelado both start false, matching the CLR default of a bool,
                // so they need no special handling on insert.
                entity.Property(e => e.Finalizada).HasDefaultValue(false);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // The four money columns share DECIMAL(13,2), so copying a value from one to
                // another never loses digits or needs rescaling.
                entity.Property(e => e.Subtotal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Desconto).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Acrescimo).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Total).HasPrecision(13, 2).HasDefaultValue(0);
                // EF Core leaves a property out of the INSERT when it still holds its CLR default.
                // For a non-nullable int, a Comanda saved with Pessoas = 0 therefore gets 1 from
                // the database, never 0.
                entity.Property(e => e.Pessoas).HasDefaultValue(1);

            });

            builder.Entity<ComandaItem>(entity =>
            {
                // Order items are stored in Comanda_Item, separate from the conventionally named
                // Comanda table.
                entity.ToTable("Comanda_Item");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Valor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Desconto).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Acrescimo).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Total).HasPrecision(13, 2).HasDefaultValue(0);
                // Quantity keeps three decimals while the money columns on the same row keep two,
                // so a weighed quantity such as 0.375 is stored exactly while its value is rounded
                // to cents.
                entity.Property(e => e.Quantidade).HasPrecision(13, 3).HasDefaultValue(0);
            });


            builder.Entity<Caixa>(entity =>
            {
                // Caixa gets an explicit table name even though it matches the class name, so
                // renaming the class does not rename the table.
                entity.ToTable("Caixa");
                // An explicit column type, DECIMAL(10,2), allows up to 99,999,999.99 and rounds to
                // cents.
                entity.Property(e => e.SaldoInicial).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                // Fechado, Excluido and Conferido all start false, so a newly inserted Caixa reads
                // back as not closed, not deleted and not checked.
                entity.Property(e => e.Fechado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.Conferido).HasDefaultValue(false);
            });

            builder.Entity<CaixaMovimentacao>(entity =>
            {
                // Cash movements are stored in Caixa_Movimentacao, apart from the Caixa table
                // configured above.
                entity.ToTable("Caixa_Movimentacao");
                // Movement values use the same DECIMAL(10,2) range as SaldoInicial, so amounts
                // carried between the two tables keep the same size and scale.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                // Cancelado and Excluido both default to false, so a new movement is active unless
                // flagged otherwise.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // New movements default to Entrada and Venda when no value is sent. Renumbering
                // either enum changes the meaning of stored rows and of these defaults.
                entity.Property(e => e.Tipo).HasDefaultValue(TipoFinanceiro.Entrada);
                // Descricao here is an enum property, not free text, so its stored value is the
                // enum's mapped value and its default depends on DescricaoMovimento's numbering.
                entity.Property(e => e.Descricao).HasDefaultValue(DescricaoMovimento.Venda);
            });

            builder.Entity<Config>(entity =>
            {
                // Config keeps its conventional table name, unlike the Config_ tables for the
                // settings entities that follow.
                entity.HasKey(e => e.Id);
                // CHAR(6) leaves one more character than "14:00" needs. MySQL CHAR pads shorter
                // values with spaces and strips them on read.
                entity.Property(e => e.HoraCheckin).HasColumnType("CHAR(6)").HasDefaultValue("14:00");
                // Check-out time uses the same CHAR(6) type as check-in, with a default of 12:00.
                // A null on insert is left out and receives that default.
                entity.Property(e => e.HoraCheckout).HasColumnType("CHAR(6)").HasDefaultValue("12:00");
                // The same insert rule applies to these true defaults. A false held by a
                // non-nullable flag on a new Config row is not sent, so the row stores true.
                entity.Property(e => e.NfMovCaixa).HasDefaultValue(true);            
                // An enum default is sent through the property's enum mapping; if the enum is
                // stored as an int, the DEFAULT clause holds Brasil's numeric value, so
                // renumbering Pais changes what new rows receive.
                entity.Property(e => e.Pais).HasDefaultValue(Pais.Brasil);
                entity.Property(e => e.DavImpPerguntar).HasDefaultValue(true);
                entity.Property(e => e.NFCeImpPerguntar).HasDefaultValue(true);
                entity.Property(e => e.NFCeImpItemUmaLinha).HasDefaultValue(true);
                entity.Property(e => e.ImpAtulizarTrib).HasDefaultValue(true);
                entity.Property(e => e.ImpAtulizarNcmCest).HasDefaultValue(true);
                entity.Property(e => e.MonitorAtivo).HasDefaultValue(true);
                // MySQLPool defaults to 256. If the property is a non-nullable int, an insert with
                // 0 is left out and the row stores 256, and EF Core copies that 256 back into the
                // entity after SaveChanges.
                entity.Property(e => e.MySQLPool).HasDefaultValue(256);
            });

            builder.Entity<ConfigBackup>(entity =>
            {
                // ConfigBackup sets only its table name and key, so all of its columns use
                // provider defaults for type and have no database default.
                entity.ToTable("Config_Backup");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigBalanca>(entity =>
            {
                // Like ConfigBackup, this settings entity declares only its table name,
                // Config_Balanca, and its key.
                entity.ToTable("Config_Balanca");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigRalberex>(entity =>
            {
                // The Ralberex settings are stored in Config_Ralberex with an explicit key on Id.
                entity.ToTable("Config_Ralberex");
                entity.HasKey(e => e.Id);
                // The bank default is an enum value, so it depends on the enum's numbering in
                // Integra.Enuns.Bancos.
                entity.Property(e => e.Banco).HasDefaultValue(Integra.Enuns.Bancos.Banco.BancoDoBrasil);
                // If PixValidade is a non-nullable int, an insert with 0 is left out and the row
                // stores 86400, which EF Core then reads back into the entity.
                entity.Property(e => e.PixValidade).HasDefaultValue(86400);
            });

            builder.Entity<ConfigCobranca>(entity =>
            {
                // Config_Cobranca is another settings table with only its name and key declared
                // here.
                entity.ToTable("Config_Cobranca");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigFaixa>(entity =>
            {
                entity.ToTable("Config_Faixa");
                // ConfigFaixa holds the series numbers, each given a database default of 1 below.
                entity.HasKey(e => e.Id);
                // Series numbers start at 1. If these are non-nullable ints, an insert with 0
                // stores 1.
                entity.Property(e => e.OrcSerie).HasDefaultValue(1);
                entity.Property(e => e.DavSerie).HasDefaultValue(1);
                entity.Property(e => e.NFeSerie).HasDefaultValue(1);
                entity.Property(e => e.NFeSerieH).HasDefaultValue(1);
                entity.Property(e => e.NFCeSerie).HasDefaultValue(1);
                // All six series defaults are the same value, 1, so a fresh ConfigFaixa row starts
                // every document type at series 1 unless a nonzero value is set.
                entity.Property(e => e.NFCeSerieH).HasDefaultValue(1);
            });

            builder.Entity<ConfigFinanceiro>(entity =>
            {
                // The financial settings table is named Config_Financeiro, with Id as its key.
                entity.ToTable("Config_Financeiro");
                entity.HasKey(e => e.Id);
                // PdvAvisoSangria uses DECIMAL(10,2), so values up to 99,999,999.99 fit and a new
                // row gets 0.00 when no value is sent.
                entity.Property(e => e.PdvAvisoSangria).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<ConfigPonto>(entity =>
            {
                // Config_Ponto declares only its table name and key; its columns use provider
                // defaults.
                entity.ToTable("Config_Ponto");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigRemessa>(entity =>
            {
                entity.ToTable("Config_Remessa");
                entity.HasKey(e => e.Id);
                // If Dia is a non-nullable int, an insert with 0 is left out and the row stores 5.
                entity.Property(e => e.Dia).HasDefaultValue(5);
            });

            builder.Entity<ConfigSincronizador>(entity =>
            {
                // Config_Sincronizador declares only its table name and key.
                entity.ToTable("Config_Sincronizador");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigTEF>(entity =>
            {
                // TEF settings are stored in Config_TEF, with Id as key and two true defaults
                // below.
                entity.ToTable("Config_TEF");
                entity.HasKey(e => e.Id);
                // Both receipt-copy flags default to true. If they are non-nullable, a false value
                // on insert is not sent and the stored value becomes true.
                entity.Property(e => e.ViaCliente).HasDefaultValue(true);
                entity.Property(e => e.ViaEstabelecimento).HasDefaultValue(true);
            });

            builder.Entity<ConfigWhatsapp>(entity =>
            {
                // Config_Whatsapp declares only its table name and key.
                entity.ToTable("Config_Whatsapp");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<Conta>(entity =>
            {
                // Conta is keyed by Id and keeps its conventional table name.
                entity.HasKey(e => e.Id);
                // A new Conta gets Ativa true. A false value on insert on a non-nullable bool is
                // treated as unset.
                entity.Property(e => e.Ativa).HasDefaultValue(true);
            });

            // Contato is keyed by its Guid, so each row needs a distinct Guid.
            builder.Entity<Contato>().HasKey(m => m.Guid);
            
            // Convenio needs nothing beyond its key; the rest of its mapping comes from EF Core
            // conventions.
            builder.Entity<Convenio>(entity =>
            {
                entity.HasKey(e => e.Id);
            });

            builder.Entity<Credito>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Credit values use DECIMAL(10,2), up to 99,999,999.99, and a new credit without a
                // value stores 0.00.
                entity.Property(e => e.Valor).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<Empresa>(entity =>
            {
                // Empresa combines false flags, empty-string names, integer zeros and fixed-length
                // licence columns, each with a database default.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Fisica).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Fantasia and Razao default to "". A null name on insert is left out and stored
                // as "", while any non-null string is sent as given.
                entity.Property(e => e.Fantasia).HasDefaultValue("");
                entity.Property(e => e.Razao).HasDefaultValue("");
                // A default of 0 equals the CLR default of an int, so Ambiente and CRT store 0
                // whether the value is left out or sent.
                entity.Property(e => e.Ambiente).HasDefaultValue(0);
                // AliquotaCreditoSimples keeps two decimals, up to 99,999,999.99, and starts at
                // 0.00.
                entity.Property(e => e.AliquotaCreditoSimples).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.CRT).HasDefaultValue(0);                
                // Licence fields are VARCHAR(20) and VARCHAR(40) and default to "". Longer values
                // do not fit.
                entity.Property(e => e.LicencaCNPJ).HasColumnType("VARCHAR(20)").HasDefaultValue("");
                entity.Property(e => e.LicencaKey).HasColumnType("VARCHAR(40)").HasDefaultValue("");
            });

            // Endereco is keyed by its Guid, so each row needs a distinct Guid.
            builder.Entity<Endereco>().HasKey(m => m.Guid);

            builder.Entity<Entrada>(entity =>
            {
                // Entrada and Entrada_Temp are separate tables with parallel column sets, each
                // configured in full below.
                entity.ToTable("Entrada");
                // Header totals are DECIMAL(15,2), up to 9,999,999,999,999.99, wider than the
                // (13,2) used on Saida.
                entity.Property(e => e.vSubtotal).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vDesconto).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimo).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vFrete).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vTotal).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsBase).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsValor).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStBase).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStValor).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsBase).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsValor).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.PisBase).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.PisValor).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiBase).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiValor).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.DifalValor).HasPrecision(15, 2).HasDefaultValue(0);
                // Cancelado and Excluido both start false on a new Entrada.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // FCP totals are narrower, at DECIMAL(10,2) with a maximum of 99,999,999.99, than
                // the (15,2) totals beside them.
                entity.Property(e => e.vFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcpStRet).HasPrecision(10, 2).HasDefaultValue(0);
            });

            // EntradaTemp is stored in Entrada_Temp, so rows here stay separate from the Entrada
            // table even though their columns correspond.
            builder.Entity<EntradaTemp>(entity =>
            {
                entity.ToTable("Entrada_Temp");
                // The temporary entry header mirrors Entrada with the same precision, using
                // differently named columns such as BaseIcms and vIcms. Values copied between the
                // two keep their scale.
                entity.Property(e => e.vSubtotal).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vDesconto).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimo).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vFrete).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vTotal).HasPrecision(15, 2).HasDefaultValue(0);
                // BaseIcms and vIcms here correspond to IcmsBase and IcmsValor on Entrada, with
                // the same DECIMAL(15,2) shape, so a value moved between them is stored unchanged.
                entity.Property(e => e.BaseIcms).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vIcms).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.BaseIcmsSt).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vIcmsSt).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.BaseCofins).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vCofins).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.BasePis).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vPis).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.BaseIpi).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vIpi).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vDifal).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // The FCP columns narrow to DECIMAL(10,2) here too, matching Entrada, so the FCP
                // range is the same in both tables.
                entity.Property(e => e.vFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcpStRet).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<EntradaItem>(entity =>
            {
                // Entry items are stored in Entrada_Item, one table per header/item pair, matching
                // the header tables above.
                entity.ToTable("Entrada_Item");
                // Item quantities and values keep 4 decimals, for example 1.2345 units at 10.5678
                // each. Header totals round these to 2.
                entity.Property(e => e.Quantidade).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vUnitario).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDesconto).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDescontoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimo).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vFrete).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vSubtotal).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vTotal).HasPrecision(15, 4).HasDefaultValue(0);
                // BaseIcms has scale 2 here while the other bases on this item have scale 4, so a
                // base of 10.12345 is stored as 10.12.
                entity.Property(e => e.BaseIcms).HasPrecision(15, 2).HasDefaultValue(0);
                // ICMS value and rate keep four decimals, while the ICMS base on the same row
                // keeps two. A rate of 17.1234 is stored exactly, but a base of 100.125 becomes
                // 100.13 under MySQL's half-away-from-zero rounding.
                entity.Property(e => e.IcmsValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsStBase).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsStAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsStValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsStMVA).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.CofinsBase).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.CofinsAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.CofinsValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.PisBase).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.PisAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.PisValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IpiBase).HasPrecision(15, 4).HasDefaultValue(0);
                // The IPI rate and value use scale 2, unlike the scale-4 PIS and COFINS fields on
                // the same row.
                entity.Property(e => e.IpiAliquota).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiValor).HasPrecision(15, 2).HasDefaultValue(0);
                // DifalValor keeps four decimals on the item, while the header's DifalValor on
                // Entrada keeps two, so summing items and writing the sum to the header rounds it
                // to cents.
                entity.Property(e => e.DifalValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // The FCP base, rate and value on an item use DECIMAL(10,2), the same shape as the
                // FCP totals on the header.
                entity.Property(e => e.BaseFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.pFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.BaseFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.pFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<EntradaTempItem>(entity =>
            {
                // Temporary entry items live in Entrada_Temp_Item, separate from Entrada_Item.
                entity.ToTable("Entrada_Temp_Item");
                // The temporary entry items mirror EntradaItem with the same precisions, under
                // renamed columns such as pIcms and vIcms.
                entity.Property(e => e.Quantidade).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vUnitario).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDesconto).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDescontoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimo).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vFrete).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vSubtotal).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vTotal).HasPrecision(15, 4).HasDefaultValue(0);
                // BaseIcms keeps scale 2 here as on EntradaItem, so the same rounding to cents
                // applies to the temporary rows.
                entity.Property(e => e.BaseIcms).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vIcms).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pIcms).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BaseIcmsSt).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pIcmsSt).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vIcmsSt).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pMvaSt).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BaseCofins).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pCofins).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vCofins).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BasePis).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pPis).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vPis).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BaseIpi).HasPrecision(15, 4).HasDefaultValue(0);
                // pIpi and vIpi use scale 2, matching IpiAliquota and IpiValor on EntradaItem,
                // while pPis and pCofins keep four decimals.
                entity.Property(e => e.pIpi).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vIpi).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vDifal).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.BaseFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.pFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcp).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.BaseFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.pFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.vFcpSt).HasPrecision(10, 2).HasDefaultValue(0);
            });

            // Estoque declares only its key, so any decimal or default settings for its columns
            // come from conventions, not from this method.
            builder.Entity<Estoque>().HasKey(m => m.Id);

            // Within the Belvabex.Data namespace, Models.Etiqueta resolves to
            // Belvabex.Data.Models.Etiqueta.
            builder.Entity<Models.Etiqueta>(entity =>
            {
                entity.ToTable("Etiqueta");
                // Label quantities keep three decimals, up to 9,999,999,999.999, with 0.000 as the
                // default.
                entity.Property(e => e.Quantidade).HasPrecision(13, 3).HasDefaultValue(0);
            });

            builder.Entity<Grupo>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Grupo, Local, Marca, Subgrupo, Unidade and Veiculo share this shape: an Id key
                // and an Excluido flag defaulting to false.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<Inutilizacao>(entity =>
            {
                // Inutilizacao gets an explicit table name and key but no column defaults.
                entity.ToTable("Inutilizacao");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<Local>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<LoteValidade>(entity =>
            {
                // Lot and expiry rows are stored in Lote_Validade, with Cancelado defaulting to
                // false.
                entity.ToTable("Lote_Validade");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
            });

            builder.Entity<Marca>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<MonitorXml>(entity =>
            {
                // Monitor_Xml holds the XML monitor rows, with a string default and a money column
                // below.
                entity.ToTable("Monitor_Xml");
                // The recipient tax id defaults to "" when not supplied.
                entity.Property(e => e.CNPJDestinatario).HasDefaultValue("");
                // Valor uses DECIMAL(10,2), so the largest storable amount is 99,999,999.99.
                entity.Property(e => e.Valor).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<Opcional>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // HasColumnType gives this column DECIMAL(10,2) directly, the same shape other
                // money columns get through HasPrecision(10, 2).
                entity.Property(e => e.Valor).HasColumnType("DECIMAL(10,2)").HasDefaultValue(0);
            });
            // The composite key makes each (OpcionaisId, PlanosId) pair unique. Saving a second
            // row with the same pair fails at the database, and tracking two instances with the
            // same pair in one context throws before saving.
            builder.Entity<OpcionalPlano>().HasKey(e => new { e.OpcionaisId, e.PlanosId });
            // The same rule applies to (OpcionaisId, QuartosId): a pair can occur only once in
            // this table.
            builder.Entity<OpcionalQuarto>().HasKey(e => new { e.OpcionaisId, e.QuartosId });
                  
            builder.Entity<Pagamento>(entity =>
            {
                entity.HasKey(e => e.Id);
                // This block sets every Pagamento money column through HasColumnType. Juros,
                // Total, Adicional and Desconto are configured only here, not in the second
                // Pagamento block further down.
                entity.ToTable("Pagamento");
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Valor).HasColumnType("DECIMAL(10,2)").HasDefaultValue(0);
                entity.Property(e => e.Total).HasColumnType("DECIMAL(10,2)").HasDefaultValue(0);
                entity.Property(e => e.Juros).HasColumnType("DECIMAL(10,2)").HasDefaultValue(0);
                entity.Property(e => e.Adicional).HasColumnType("DECIMAL(10,2)").HasDefaultValue(0);
                entity.Property(e => e.Desconto).HasColumnType("DECIMAL(10,2)").HasDefaultValue(0);
                // Troco also gets HasPrecision(10, 2) in the second Pagamento block, which
                // describes the same DECIMAL(10,2) shape set here.
                entity.Property(e => e.Troco).HasColumnType("DECIMAL(10,2)").HasDefaultValue(0);
            });

            builder.Entity<Perda>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Losses are stored in Perda, with quantity at three decimals and cost and price
                // at two.
                entity.ToTable("Perda");
                // DECIMAL(10,3) allows quantities up to 9,999,999.999.
                entity.Property(e => e.Quantidade).HasPrecision(10, 3).HasDefaultValue(0);
                // Custo and Preco each allow up to 99,999,999.99, and a new loss row stores 0.00
                // for each when not set.
                entity.Property(e => e.Custo).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.Preco).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<Plano>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Plano's Valor and ValorCrianca both use DECIMAL(10,2) with 0.00 defaults.
                entity.Property(e => e.Valor).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorCrianca).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<Producao>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Cancelado starts false on a new Producao, and likewise on its items below.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
            });

            builder.Entity<ProducaoItem>(entity =>
            {
                // Production items are stored in Producao_Item.
                entity.ToTable("Producao_Item");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Valor).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorTotal).HasPrecision(10, 2).HasDefaultValue(0);
                // Quantity keeps three decimals here, while Valor and ValorTotal keep two, so a
                // total rounds to cents even when the quantity has a fractional part.
                entity.Property(e => e.Quantidade).HasPrecision(10, 3).HasDefaultValue(0);
            });
            
            builder.Entity<Produto>(entity =>
            {
                entity.HasKey(e => e.Id);

                // IsRequired makes Codigo a NOT NULL column. EF Core does not check this before
                // saving, so a null code on insert surfaces as a DbUpdateException from the
                // database.
                entity.Property(e => e.Codigo).IsRequired();
                // A required, unique product code means an insert or update that repeats an
                // existing Codigo fails at SaveChanges with a DbUpdateException. Under the
                // case-insensitive collation, codes that differ only in letter case also collide.
                entity.HasIndex(e => e.Codigo).IsUnique();

                // The four flags below default to false, matching an unset bool, so new products
                // start with all of them off.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.DescricaoLivre).HasDefaultValue(false);                
                entity.Property(e => e.PrecoLivre).HasDefaultValue(false);
                entity.Property(e => e.UsoConsumo).HasDefaultValue(false);

                // Six price levels, each DECIMAL(10,2) with a maximum of 99,999,999.99 and a 0.00
                // default.
                entity.Property(e => e.Preco1).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.Preco2).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.Preco3).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.Preco4).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.Preco5).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.Preco6).HasPrecision(10, 2).HasDefaultValue(0);
                // Each tier quantity has the same (13,3) shape as stock quantities, so they can be
                // compared without rescaling.
                entity.Property(e => e.Preco2Quantidade).HasPrecision(13, 3).HasDefaultValue(0);
                entity.Property(e => e.Preco3Quantidade).HasPrecision(13, 3).HasDefaultValue(0);
                entity.Property(e => e.Preco4Quantidade).HasPrecision(13, 3).HasDefaultValue(0);
                entity.Property(e => e.Preco5Quantidade).HasPrecision(13, 3).HasDefaultValue(0);
                entity.Property(e => e.Preco6Quantidade).HasPrecision(13, 3).HasDefaultValue(0);

                // Product cost keeps 3 decimals, while Preco1 to Preco6 keep 2. A cost of 1.235
                // stays exact, but a price of 1.235 is stored as 1.24 or 1.23 depending on the
                // server's rounding.
                entity.Property(e => e.Custo).HasPrecision(13, 3).HasDefaultValue(0);
                // DiasValidade is an integer default of 0, which equals the CLR default, so an
                // unset value and an explicit 0 store the same.
                entity.Property(e => e.DiasValidade).HasDefaultValue(0);
                // Minimum and maximum stock use the same (13,3) shape as stock balances, so they
                // compare directly with Saldo on ProdutoEstoque.
                entity.Property(e => e.EstoqueMinimo).HasPrecision(13, 3).HasDefaultValue(0);
                entity.Property(e => e.EstoqueMaximo).HasPrecision(13, 3).HasDefaultValue(0);
                // MVA keeps two decimals, up to 99,999,999.99, and starts at 0.00.
                entity.Property(e => e.MVA).HasPrecision(10, 2).HasDefaultValue(0);
                // DECIMAL(6,2) caps commission at 9999.99.
                entity.Property(e => e.Comissao).HasPrecision(6, 2).HasDefaultValue(0);
                // Margin and markup keep 4 decimals, up to 999,999.9999.
                entity.Property(e => e.Margem).HasPrecision(10, 4).HasDefaultValue(0);
                entity.Property(e => e.Markup).HasPrecision(10, 4).HasDefaultValue(0);
            });

            builder.Entity<ProdutoComposicao>(entity =>
            {
                // Composition rows are stored in Produto_Composicao, with the finest scale in this
                // model on quantity and unit value.
                entity.ToTable("Produto_Composicao");
                entity.HasKey(e => e.Id);
                // Composition quantity and unit value keep 6 decimals, for example 0.000125 kg.
                // The total keeps 3, so 0.000125 × 10.5 = 0.0013125 is stored as 0.001.
                entity.Property(e => e.Quantidade).HasPrecision(13, 6).HasDefaultValue(0);
                entity.Property(e => e.ValorUnitario).HasPrecision(13, 6).HasDefaultValue(0);
                entity.Property(e => e.ValorTotal).HasPrecision(13, 3).HasDefaultValue(0);
            });

            builder.Entity<ProdutoCusto>(entity =>
            {
                // Cost records are stored in Produto_Custo; quantity follows the (13,3) stock
                // shape.
                entity.ToTable("Produto_Custo");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Quantidade).HasPrecision(13, 3).HasDefaultValue(0);
                // Cost value keeps 6 decimals, up to 9,999,999.999999.
                entity.Property(e => e.Valor).HasPrecision(13, 6).HasDefaultValue(0);
            });

            builder.Entity<ProdutoEstoque>(entity =>
            {
                entity.ToTable("Produto_Estoque");
                entity.HasKey(e => e.Id);
                // Per-location balance uses DECIMAL(13,3), up to 9,999,999,999.999, and starts at
                // 0.000.
                entity.Property(e => e.Saldo).HasPrecision(13, 3).HasDefaultValue(0);
            });

            builder.Entity<ProdutoHistorico>(entity =>
            {
                // Product history is stored in Produto_Historico, with both value and quantity at
                // four decimals.
                entity.ToTable("Produto_Historico");
                entity.HasKey(e => e.Id);
                // History values and quantities keep 4 decimals, up to 999,999,999.9999.
                entity.Property(e => e.Valor).HasPrecision(13, 4).HasDefaultValue(0);
                entity.Property(e => e.Quantidade).HasPrecision(13, 4).HasDefaultValue(0);
            });

            builder.Entity<ProdutoImagem>(entity =>
            {
                // Product images are stored in Produto_Imagem with only a key declared.
                entity.ToTable("Produto_Imagem");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<Promocao>(entity =>
            {
                entity.ToTable("Promocao");
                entity.HasKey(e => e.Id);
                // Preco and PrecoPromocao keep two decimals, the same scale as the product's price
                // levels.
                entity.Property(e => e.Preco).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.PrecoPromocao).HasPrecision(13, 2).HasDefaultValue(0);
                // Margem here is DECIMAL(13,3), while Produto.Margem is DECIMAL(10,4), so a margin
                // copied from the product to a promotion is rounded to three decimals, for example
                // 12.3456 to 12.346.
                entity.Property(e => e.Margem).HasPrecision(13, 3).HasDefaultValue(0);
            });

            builder.Entity<Quarto>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Excluido starts false on a new room.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // New rooms and room history rows start as Livre unless another status is sent.
                entity.Property(e => e.Status).HasDefaultValue(Enuns.StatusQuarto.Status.Livre);
            });

            builder.Entity<QuartoHistorico>(entity =>
            {
                // Room history rows are stored in Quarto_Historico, with the same Excluido and
                // Status defaults as Quarto.
                entity.ToTable("Quarto_Historico");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // If Status is a non-nullable enum, its CLR default is whichever member has value
                // 0; that member is left out of the INSERT and the row stores Livre.
                entity.Property(e => e.Status).HasDefaultValue(Enuns.StatusQuarto.Status.Livre);
            });

            builder.Entity<Relacionamento>(entity =>
            {
                // Relacionamento is stored in its own named table with Id as key.
                entity.ToTable("Relacionamento");
                entity.HasKey(e => e.Id);
                // Proportion has 5 decimals and no default, so an insert without a value leaves it
                // to the column's own default.
                entity.Property(e => e.Proporcao).HasPrecision(13, 5);
            });

            builder.Entity<Feriado>(entity =>
            {
                // Feriado keeps its conventional table name with Id as key and Excluido defaulting
                // to false.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<Financeiro>(entity =>
            {
                // Financeiro has Excluido defaulting to false but no defaults on its value
                // columns.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // These financial values use scale 3 with no defaults, unlike the scale-2 money
                // columns elsewhere.
                entity.Property(e => e.Valor).HasPrecision(13, 3);
                entity.Property(e => e.ValorAtualizado).HasPrecision(13, 3);
                // All three value columns share DECIMAL(13,3), up to 9,999,999,999.999, so amounts
                // move between them without rescaling.
                entity.Property(e => e.ValorPagamento).HasPrecision(13, 3);
            });

            builder.Entity<Fornecedor>(entity =>
            {
                // Fornecedor mirrors Empresa's person and name defaults: Fisica and Excluido
                // false, Fantasia and Razao "".
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Fisica).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.Fantasia).HasDefaultValue("");
                entity.Property(e => e.Razao).HasDefaultValue("");
            });

            builder.Entity<Reserva>(entity =>
            {
                // Reserva has Cancelada defaulting to false and seven money columns of the same
                // (13,2) shape.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Cancelada).HasDefaultValue(false);
                entity.Property(e => e.ValorQuartos).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorSubtotal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorDesconto).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorAcrescimo).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorTotal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorCriancas).HasPrecision(13, 2).HasDefaultValue(0);
                // ValorConsumo shares the (13,2) shape of the other reservation values, so they
                // can be summed into ValorTotal without a scale change.
                entity.Property(e => e.ValorConsumo).HasPrecision(13, 2).HasDefaultValue(0);
            });

            builder.Entity<ReservaItem>(entity =>
            {
                entity.HasKey(e => e.Id);
                // ToTable after HasKey is fine; the order of calls within one builder block does
                // not change the result.
                entity.ToTable("Reserva_Item");
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Valor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorSubtotal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorDesconto).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorAcrescimo).HasPrecision(13, 2).HasDefaultValue(0);
                // Item values use the same (13,2) shape as the reservation header, so item totals
                // and header totals round the same way.
                entity.Property(e => e.ValorTotal).HasPrecision(13, 2).HasDefaultValue(0);
            });
            

            // This is the second block for Pagamento. builder.Entity<Pagamento> returns the same
            // entity builder both times, so this block and the earlier one configure one table.
            // For the same property, the settings from both calls combine.
            builder.Entity<Pagamento>(entity =>
            {
                // The table name repeats the earlier block's Pagamento, so both blocks map to the
                // one table.
                entity.ToTable("Pagamento");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // HasPrecision(10, 2) describes the same DECIMAL(10,2) that the earlier block set
                // through HasColumnType, so the resulting column is unchanged.
                entity.Property(e => e.Valor).HasPrecision(10, 2).HasDefaultValue(0);                
                entity.Property(e => e.Troco).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<Saida>(entity =>
            {
                // Saida keeps its conventional table name; its related tables below use the Saida_
                // prefix.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Finalizado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.ValorSubtotal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Desconto).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Acrescimo).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Frete).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorTotal).HasPrecision(13, 2).HasDefaultValue(0);
                // Serie and tpAmb default to 0, the same as an unset int, so they store 0 whether
                // sent or left out.
                entity.Property(e => e.Serie).HasDefaultValue(0);
                entity.Property(e => e.tpAmb).HasDefaultValue(0);
                entity.Property(e => e.IcmsBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.PisBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.PisValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsValor).HasPrecision(13, 2).HasDefaultValue(0);
                // The three tax-burden parts and TributacaoTotal share DECIMAL(13,2), so the parts
                // and their total have the same range and scale.
                entity.Property(e => e.TributacaoMunicipal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoEstadual).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoFederal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoTotal).HasPrecision(13, 2).HasDefaultValue(0);
                // The IBS/CBS columns follow the same (13,2) shape as the other tax totals on
                // Saida.
                entity.Property(e => e.vBCIBSCBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vCBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBSMun).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBSUF).HasPrecision(13, 2).HasDefaultValue(0);
                // vNFTot defaults to 0.00 like every other total on Saida.
                entity.Property(e => e.vNFTot).HasPrecision(13, 2).HasDefaultValue(0);
            });

            builder.Entity<SaidaEvento>(entity =>
            {
                // Sale events are stored in Saida_Evento with only a key declared.
                entity.ToTable("Saida_Evento");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<SaidaItem>(entity =>
            {
                // Sale items are stored in Saida_Item, with quantity and item values at four
                // decimals and tax fields at two.
                entity.ToTable("Saida_Item");
                entity.HasKey(e => e.Id);
                // Sale item quantity, unit value, discount, surcharge and total keep 4 decimals.
                // Freight and payment discount or surcharge keep 2.
                entity.Property(e => e.Quantidade).HasPrecision(13, 4).HasDefaultValue(0);
                entity.Property(e => e.ValorUnitario).HasPrecision(13, 4).HasDefaultValue(0);
                entity.Property(e => e.Desconto).HasPrecision(13, 4).HasDefaultValue(0);
                entity.Property(e => e.Acrescimo).HasPrecision(13, 4).HasDefaultValue(0);
                entity.Property(e => e.Frete).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.DescontoPagamento).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.AcrescimoPagamento).HasPrecision(13, 2).HasDefaultValue(0);
                // ValorTotal keeps four decimals on the item while Saida.ValorTotal keeps two, so
                // a header total built from item totals is rounded to cents when saved.
                entity.Property(e => e.ValorTotal).HasPrecision(13, 4).HasDefaultValue(0);
                // CreditoSnValor is DECIMAL(10,2), narrower than the (13,2) tax fields beside it.
                entity.Property(e => e.CreditoSnValor).HasPrecision(10, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsBase).HasPrecision(13, 2).HasDefaultValue(0);
                // Tax rates on the item use DECIMAL(13,2), so a rate such as 18.125 is stored as
                // 18.13.
                entity.Property(e => e.IcmsAliquota).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsValor).HasPrecision(13, 2).HasDefaultValue(0);
                // If IcmsStModalidade is a non-nullable int, an insert with 0 is left out and the
                // row stores 4, which EF Core then reads back into the entity.
                entity.Property(e => e.IcmsStModalidade).HasDefaultValue(4);
                entity.Property(e => e.IcmsStMva).HasPrecision(13, 2).HasDefaultValue(0);                
                entity.Property(e => e.IcmsStBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStAliquota).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiAliquota).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiPercentualDevolucao).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.PisBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.PisAliquota).HasPrecision(13, 2).HasDefaultValue(0); 
                entity.Property(e => e.PisValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsAliquota).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoMunicipal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoEstadual).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoFederal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoTotal).HasPrecision(13, 2).HasDefaultValue(0);
                // Atacado defaults to false, the same as an unset bool.
                entity.Property(e => e.Atacado).HasDefaultValue(false);
                // The IBS and CBS fields on the item share the (13,2) shape of the matching totals
                // on Saida.
                entity.Property(e => e.vBcIBSCBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.pIBSUF).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBSUF).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.pIBSMun).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBSMun).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.pCBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vCBS).HasPrecision(13, 2).HasDefaultValue(0);
            });

            builder.Entity<SaidaReferencia>(entity =>
            {
                // Document references are stored in Saida_Referencia with only a key declared.
                entity.ToTable("Saida_Referencia");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<SaidaVolume>(entity =>
            {
                // Shipping volumes are stored in Saida_Volume.
                entity.ToTable("Saida_Volume");
                entity.HasKey(e => e.Id);
                // Gross and net weights keep 3 decimals, up to 9,999,999.999, with no default.
                entity.Property(e => e.pesoB).HasPrecision(10, 3);
                entity.Property(e => e.pesoL).HasPrecision(10, 3);
            });

            builder.Entity<SaidaXml>(entity =>
            {
                // Sale XML rows are stored in Saida_Xml with only a key declared.
                entity.ToTable("Saida_Xml");
                entity.HasKey(e => e.Id);
            });

            builder.Entity<Subgrupo>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<Unidade>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<TipoPagamento>(entity =>
            {
                // Payment types are stored in Tipo_Pagamento.
                entity.ToTable("Tipo_Pagamento");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Ordem and DiasTolerancia default to 0, the same as an unset int, so an explicit
                // 0 and an omitted value store the same.
                entity.Property(e => e.Ordem).HasDefaultValue(0);
                // DECIMAL(5,2) limits each rate to 999.99.
                entity.Property(e => e.Juros).HasPrecision(5, 2).HasDefaultValue(0);
                entity.Property(e => e.Adicional).HasPrecision(5, 2).HasDefaultValue(0);
                entity.Property(e => e.JurosAtraso).HasPrecision(5, 2).HasDefaultValue(0);
                entity.Property(e => e.MultaAtraso).HasPrecision(5, 2).HasDefaultValue(0);
                entity.Property(e => e.DiasTolerancia).HasDefaultValue(0);
                // For a non-nullable int, saving ParcelamentoMaximo = 0 on insert is treated as
                // unset, so the row stores 1.
                entity.Property(e => e.ParcelamentoMaximo).HasDefaultValue(1);
            });

            builder.Entity<TipoPagamentoTaxa>(entity =>
            {
                // Per-type fees are stored in Tipo_Pagamento_Taxa.
                entity.ToTable("Tipo_Pagamento_Taxa");
                entity.HasKey(e => e.Id);
                // Percentual uses DECIMAL(5,2), so rates above 999.99 do not fit and extra
                // decimals round to two.
                entity.Property(e => e.Percentual).HasPrecision(5, 2).HasDefaultValue(0);
                // Valor here is also DECIMAL(5,2), so a fixed fee cannot exceed 999.99.
                entity.Property(e => e.Valor).HasPrecision(5, 2).HasDefaultValue(0);                
            });

            builder.Entity<Transferencia>(entity =>
            {
                // Finalizado and Cancelado both start false on a new transfer.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Finalizado).HasDefaultValue(false);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // The transfer value keeps two decimals, up to 99,999,999.99.
                entity.Property(e => e.Valor).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<TransferenciaItem>(entity =>
            {
                // Transfer items are stored in Transferencia_Item.
                entity.ToTable("Transferencia_Item");
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // Transfer quantity has no default, unlike the item value.
                entity.Property(e => e.Quantidade).HasPrecision(13, 3);
                // The item value defaults to 0.00, while Quantidade above has no default.
                entity.Property(e => e.Valor).HasPrecision(10, 2).HasDefaultValue(0);
            });

            builder.Entity<Tributacao>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // IcmsAliquota and the other plain rates here use DECIMAL(5,2), up to 999.99.
                entity.Property(e => e.IcmsAliquota).HasPrecision(5, 2).HasDefaultValue(0);
                // Reduction rates keep 3 decimals but only 2 integer digits. The maximum is
                // 99.999, so 100 does not fit.
                entity.Property(e => e.IcmsAliquotaReducao).HasPrecision(5, 3).HasDefaultValue(0);
                entity.Property(e => e.IcmsStAliquota).HasPrecision(5, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStAliquotaReducao).HasPrecision(5, 3).HasDefaultValue(0);
                entity.Property(e => e.PisAliquota).HasPrecision(5, 2).HasDefaultValue(0);
                entity.Property(e => e.CofinsAliquota).HasPrecision(5, 2).HasDefaultValue(0);
                // IpiAliquota shares the DECIMAL(5,2) shape of the PIS and COFINS rates.
                entity.Property(e => e.IpiAliquota).HasPrecision(5, 2).HasDefaultValue(0);
            });

            builder.Entity<Usuario>(entity =>
            {                
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // User commission is DECIMAL(5,2), capped at 999.99, narrower than the
                // DECIMAL(6,2) commission on Produto.
                entity.Property(e => e.Comissao).HasPrecision(5, 2).HasDefaultValue(0);
                // Every permission below defaults to true. EF Core treats false on a non-nullable
                // bool as unset when inserting, so a new Usuario would get true for each of these
                // flags even if the code set false. To deny a permission at creation, update the
                // flag after the first save.
                entity.Property(e => e.CaCadastro).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroCliente).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroColaboradores).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroControlePonto).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroEmpresa).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroEstoque).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroFornecedor).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroGrupo).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroMarca).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroProduto).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroSubgrupo).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroTabelas).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroTipoDocumento).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroTributacao).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroUnidade).HasDefaultValue(true);
                entity.Property(e => e.CaCadastroUsuario).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorio).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioCaixa).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioComissao).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioClientes).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioCurvaABC).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioEstoque).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioLucratividade).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioPagamento).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioPonto).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioProduto).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioRecebimento).HasDefaultValue(true);
                entity.Property(e => e.CaRelatorioVenda).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiro).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroCaixa).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroCaixaConferencia).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroRecebimento).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroPagamwnto).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroDashboard).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroLancamento).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroLancamentoCancelar).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroPagamentoExcluir).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroRecebimentoExcluir).HasDefaultValue(true);
                entity.Property(e => e.CaFinanceiroMovimentoCaixa).HasDefaultValue(true);
                entity.Property(e => e.CaPdv).HasDefaultValue(true);
                entity.Property(e => e.CaPdvCancelarVendaAberta).HasDefaultValue(true);
                entity.Property(e => e.CaPdvCancelarVendaFinalizada).HasDefaultValue(true);
                entity.Property(e => e.CaPdvRemoverProduto).HasDefaultValue(true);
                entity.Property(e => e.CaPdvDataEmissao).HasDefaultValue(true);
                entity.Property(e => e.CaPdvUsuario).HasDefaultValue(true);
                entity.Property(e => e.CaPdvClienteSemLimite).HasDefaultValue(true);
                entity.Property(e => e.CaPdvClienteInadimplente).HasDefaultValue(true);
                // If CaPdvDescontoMaximo is a non-nullable decimal, an insert with 0 is treated as
                // unset and stores 90. DECIMAL(5,2) caps the value at 999.99.
                entity.Property(e => e.CaPdvDescontoMaximo).HasPrecision(5, 2).HasDefaultValue(90);
                // The stock permissions follow the same true-default insert rule as the flags
                // above.
                entity.Property(e => e.CaEstoque).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueAjusteColetivo).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueDigitarNota).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueNotas).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueProdutos).HasDefaultValue(true);
                entity.Property(e => e.CaEstoquePerdas).HasDefaultValue(true);
                // The menu permissions also default to true, so a newly inserted Usuario has every
                // menu enabled.
                entity.Property(e => e.CaMenuHome).HasDefaultValue(true);
                entity.Property(e => e.CaMenuRestaurante).HasDefaultValue(true);
                entity.Property(e => e.CaMenuConfig).HasDefaultValue(true);
                entity.Property(e => e.CaMenuFerramentas).HasDefaultValue(true);
                // The fiscal permissions likewise default to true, ending the list of permission
                // defaults for Usuario.
                entity.Property(e => e.CaFiscal).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalRemessa).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalNFe).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalMonitorNotas).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalInutilizacao).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalContingencia).HasDefaultValue(true);
            });

            builder.Entity<Veiculo>(entity =>
            {
                // Veiculo follows the same Id key and Excluido default pattern as Grupo and the
                // other catalogue entities.
                entity.HasKey(e => e.Id);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            // The base implementation runs after all entity settings above.
            base.OnModelCreating(builder);
        }
    }
}
