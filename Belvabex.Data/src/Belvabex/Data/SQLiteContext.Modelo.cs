/*
 * Defines the Entity Framework Core model for SQLiteContext. For each entity type it sets the
 * table name, the primary key, the column defaults the database applies on insert, and the
 * precision or column type of numeric and time-of-day columns. EF Core runs OnModelCreating once
 * per context type and caches the result, so a change here reaches an existing database only
 * through whatever creates or migrates its schema from this model. The entity blocks do not depend
 * on each other, except Pagamento, which is configured twice and merged. After the last block, one
 * pass over every property of every mapped entity attaches a decimal-to-double converter to each
 * decimal or nullable decimal property, so an entity mapped after that pass would not get it. The
 * base implementation is called at the very end.
 */
using Belvabex.Data.Enuns;
using static Belvabex.Data.Enuns.StatusQuarto;
using Belvabex.Data.Models;
using Belvabex.Integra;
using Belvabex.Integra.Enuns.Bancos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belvabex.Data
{
    public partial class SQLiteContext : DbContext, IDbContext
    {
        /// <summary>
        /// Builds the whole model once per context type. Each block maps one entity, and a later
        /// block for the same entity adds to the earlier one instead of replacing it.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Model-wide character set and collation for MySQL through the Pomelo extensions. A
            // case-insensitive collation makes text comparisons and unique indexes ignore letter
            // case.
            builder.HasCharSet("utf8").UseCollation("utf8_general_ci");

			// HasDefaultValue sets a database default. EF Core omits a property from the INSERT
			// while it still holds the CLR default for its type, and the column default fills it
			// instead.
			builder.Entity<Acompanhante>(entity =>
            {

                // Acompanhante sets no table name or key, so EF Core's conventions pick both. The
                // table is named after the DbSet property or, lacking one, the class, and the key
                // is a property named Id or AcompanhanteId. Excluido defaults to false, which
                // matches the bool CLR default, so an unset flag and an explicit false store the
                // same value.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<AuxIBPT>(entity =>
            {
                // ToTable fixes the table name so it stops following the class or DbSet name.
                // Renaming the AuxIBPT class leaves the table as Aux_IBPT, while changing the
                // string here changes the table the model expects.
                entity.ToTable("Aux_IBPT");

                // Precision (6,2) allows at most 9999.99. A percentage such as 13.45 fits; a third
                // decimal is rounded by the database on save.
                entity.Property(e => e.NacionalFederal).HasDefaultValue(0).HasPrecision(6, 2);
                // All four rate columns share one mapping: each defaults to 0 and is capped at
                // 9999.99. Changing the precision of only one of them would let the rates of the
                // same row hold different numbers of decimals.
                entity.Property(e => e.ImportadosFederal).HasDefaultValue(0).HasPrecision(6, 2);
                entity.Property(e => e.Estadual).HasDefaultValue(0).HasPrecision(6, 2);
                entity.Property(e => e.Municipal).HasDefaultValue(0).HasPrecision(6, 2);
            });


            builder.Entity<Balanco>(entity =>
            {
                // Balanco maps to an explicit singular table name; without ToTable it would follow
                // the naming convention instead.
                entity.ToTable("Balanco");

                // A string's CLR default is null, so a Descricao left null is left out of the
                // INSERT and stored as the empty string. Any non-null text, including an explicit
                // empty string, is sent as given.
                entity.Property(e => e.Descricao).HasDefaultValue("");
                // Tipo is stored as the underlying value of TipoBalanco. A row inserted with Tipo
                // at the enum's zero value gets TipoBalanco.Normal from the column. If Normal is
                // not itself the zero value, the zero value can reach the row only through an
                // update.
                entity.Property(e => e.Tipo).HasDefaultValue(TipoBalanco.Normal);
                // Mobile defaults to false, the same as an unset bool, so only rows saved with
                // true differ from the column default.
                entity.Property(e => e.Mobile).HasDefaultValue(false);
            });

            builder.Entity<BalancoItem>(entity =>
            {
                // Item rows go to Balanco_Item, and the Saldo, cost and price columns below each
                // get their own scale.
                entity.ToTable("Balanco_Item");

                // Quantities keep 3 decimals and unit cost keeps 4, so a cost of 1.2345 × 2.500
                // can be stored before the total is rounded to 2 decimals.
                entity.Property(e => e.Saldo).HasDefaultValue(0).HasPrecision(13, 3);
                // CustoTotal keeps 2 decimals. For example, Saldo 2.500 × CustoUnitario 1.2345 =
                // 3.08625, which this column holds as 3.09 once rounded to scale 2.
                entity.Property(e => e.CustoTotal).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.CustoUnitario).HasDefaultValue(0).HasPrecision(13, 4);
                // Preco keeps the same 2-decimal money scale as Produto.Preco1 to Preco6 and
                // Promocao.Preco, up to 99,999,999,999.99.
                entity.Property(e => e.Preco).HasDefaultValue(0).HasPrecision(13, 2);
            });

            builder.Entity<Biometria>(entity =>
            {
                // The table name is given explicitly, even though it matches the class name, so
                // renaming the class does not rename the table.
                entity.ToTable("Biometria");

                // Keyed by Guid rather than Id, so the key value must be assigned and unique
                // before saving.
                entity.HasKey(x => x.Guid);
            });

            builder.Entity<Caixa>(entity =>
            {
                // Caixa keeps its own table name and uses an explicit DECIMAL column type for its
                // opening balance instead of HasPrecision.
                entity.ToTable("Caixa");

                // An explicit column type is used here instead of HasPrecision. Both give
                // DECIMAL(10,2), with a maximum of 99,999,999.99.
                entity.Property(e => e.SaldoInicial).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                // Fechado, Excluido and Conferido default to false, like an unset bool. A new
                // Caixa row is therefore stored with all three false unless one is set to true
                // before SaveChanges.
                entity.Property(e => e.Fechado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.Conferido).HasDefaultValue(false);
            });

            builder.Entity<CaixaMovimentacao>(entity =>
            {
                // Movements live in Caixa_Movimentacao. Valor uses the same DECIMAL(10,2) column
                // type as Caixa.SaldoInicial, so a movement can hold any amount an opening balance
                // can.
                entity.ToTable("Caixa_Movimentacao");

                entity.Property(e => e.Valor).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                // Cancelado and Excluido both default to false. A movement stored with either flag
                // true needs it set to true in code before insert, or a later update.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Enum defaults are stored as the enum's underlying value. A row saved with Tipo
                // still at the CLR default of the enum gets TipoFinanceiro.Entrada from the column
                // default.
                entity.Property(e => e.Tipo).HasDefaultValue(TipoFinanceiro.Entrada);
                // Descricao is a DescricaoMovimento enum, not text. An unset value at insert
                // becomes DescricaoMovimento.Venda by the same rule as Tipo just above.
                entity.Property(e => e.Descricao).HasDefaultValue(DescricaoMovimento.Venda);
            });

            builder.Entity<Fornecedor>(entity =>
            {
                // HasKey on Id restates the key that EF Core's convention already picks for a
                // property named Id. Removing this call, here or in the similar blocks below,
                // leaves the same primary key.
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Fisica).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Fantasia and Razao default to empty text, so a Fornecedor saved with either left
                // null reads back as an empty string rather than null.
                entity.Property(e => e.Fantasia).HasDefaultValue("");
                entity.Property(e => e.Razao).HasDefaultValue("");
            });

            builder.Entity<Comanda>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Flags defaulting to false: the CLR default and the column default match, so
                // omitting them on insert changes nothing.
                entity.Property(e => e.Finalizada).HasDefaultValue(false);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // Subtotal, Desconto, Acrescimo and Total default to 0 but set no precision here.
                // Their column type therefore comes from the provider's default mapping for the
                // property type, unlike the (13,2) money columns of Comanda_Item.
                entity.Property(e => e.Subtotal).HasDefaultValue(0);
                entity.Property(e => e.Desconto).HasDefaultValue(0);
                entity.Property(e => e.Acrescimo).HasDefaultValue(0);
                entity.Property(e => e.Total).HasDefaultValue(0);
                // If Pessoas is a non-nullable int, a 0 set in code equals the CLR default and is
                // not sent on insert, so the row is stored with 1. A value of 0 can be written
                // only by updating an existing row.
                entity.Property(e => e.Pessoas).HasDefaultValue(1);
            });

            builder.Entity<ComandaItem>(entity =>
            {
                entity.ToTable("Comanda_Item");

                entity.HasKey(e => e.Id);

                // Cancelado defaults to false, so an item is stored with it false unless the flag
                // is set to true before saving.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // Valor, Desconto, Acrescimo and Total share (13,2): each holds up to
                // 99,999,999,999.99 and defaults to 0.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.Desconto).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.Acrescimo).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.Total).HasDefaultValue(0).HasPrecision(13, 2);
                // Quantity has 3 decimals while money columns have 2. For example, 0.125 kg ×
                // 39.90 = 4.9875, which is stored as 4.99 in Total.
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
            });

            builder.Entity<Cliente>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Fisica and Excluido default to false. A Cliente inserted with Fisica true in
                // code sends true, while false is left out of the INSERT and filled in by the
                // column.
                entity.Property(e => e.Fisica).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // NomeRazao gets an empty-string default, so a null name at insert is stored as
                // empty text.
                entity.Property(e => e.NomeRazao).HasDefaultValue("");
                // A credit limit of 0 is the default for new clients. Precision (13,2) caps it at
                // 99,999,999,999.99.
                entity.Property(e => e.CreditoLimite).HasDefaultValue(0).HasPrecision(13, 2);
            });

            builder.Entity<Colaborador>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Remuneracao and HoraExtra use (10,2), at most 99,999,999.99, and hold 0 when
                // left unset at insert.
                entity.Property(e => e.Remuneracao).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.HoraExtra).HasDefaultValue(0).HasPrecision(10, 2);

                // Time-of-day values are held as fixed 5-character "HH:mm" text. Longer text such
                // as "08:00:00" does not fit the column.
                entity.Property(e => e.Segunda1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                entity.Property(e => e.Segunda2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                entity.Property(e => e.Segunda3).HasColumnType("CHAR(5)").HasDefaultValue("14:00");
                entity.Property(e => e.Segunda4).HasColumnType("CHAR(5)").HasDefaultValue("18:00");
                // Tuesday to Friday repeat Monday's four defaults. Changing the standard schedule
                // therefore means editing the same slot on the line for every weekday.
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
                // Saturday defaults only its first two slots, 08:00 and 12:00. Each value is
                // exactly five characters, so it fills the CHAR(5) column.
                entity.Property(e => e.Sabado1).HasColumnType("CHAR(5)").HasDefaultValue("08:00");
                entity.Property(e => e.Sabado2).HasColumnType("CHAR(5)").HasDefaultValue("12:00");
                // Saturday afternoon and all Sunday slots have no column default, so they stay
                // empty unless set.
                entity.Property(e => e.Sabado3).HasColumnType("CHAR(5)");
                entity.Property(e => e.Sabado4).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo1).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo2).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo3).HasColumnType("CHAR(5)");
                entity.Property(e => e.Domingo4).HasColumnType("CHAR(5)");
            });


            builder.Entity<ColaboradorPonto>(entity =>
            {
                // ColaboradorPonto maps to Colaborador_Ponto, with Id as its key.
                entity.ToTable("Colaborador_Ponto");

                entity.HasKey(e => e.Id);

                // Cancelado defaults to false, so an entry is stored with it false until the flag
                // is set.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
            });

            builder.Entity<Config>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Check-in and check-out times are text in "HH:mm" form, the same format as the
                // schedule columns.
                entity.Property(e => e.HoraCheckin).HasDefaultValue("14:00");
                // HoraCheckout defaults to 12:00 and HoraCheckin to 14:00. Unlike the Colaborador
                // slots, no CHAR(5) type is set on these two columns, so their width comes from
                // the provider's default string mapping.
                entity.Property(e => e.HoraCheckout).HasDefaultValue("12:00");
                // If these are non-nullable bools, a false set in code equals the CLR default and
                // is left out of the INSERT, so the column default true is stored. Turning one off
                // therefore takes an update after the row exists.
                entity.Property(e => e.NfMovCaixa).HasDefaultValue(true);
                // Pais is stored as the enum's underlying value, so a Config row inserted with
                // Pais at the enum's zero value gets Pais.Brasil.
                entity.Property(e => e.Pais).HasDefaultValue(Enuns.Pais.Brasil);
                // DavImpPerguntar, NFCeImpPerguntar and NFCeImpItemUmaLinha follow the same
                // default-true rule as NfMovCaixa above.
                entity.Property(e => e.DavImpPerguntar).HasDefaultValue(true);
                entity.Property(e => e.NFCeImpPerguntar).HasDefaultValue(true);
                entity.Property(e => e.NFCeImpItemUmaLinha).HasDefaultValue(true);
                entity.Property(e => e.ImpAtulizarTrib).HasDefaultValue(true);
                entity.Property(e => e.ImpAtulizarNcmCest).HasDefaultValue(true);
                // MonitorAtivo also defaults to true, so a new Config row stores true for it
                // unless a later update changes it.
                entity.Property(e => e.MonitorAtivo).HasDefaultValue(true);
                // The default of 256 is applied only when the value in code is 0 (the int default)
                // at insert.
                entity.Property(e => e.MySQLPool).HasDefaultValue(256);
            });

            builder.Entity<ConfigBackup>(entity =>
            {
                // The Config_* blocks that follow map one configuration entity per table. Backup,
                // Balanca, Cobranca, Faixa, Ponto, Sincronizador and Whatsapp set no column
                // defaults, so their columns get whatever the code assigns, or the CLR default
                // when nothing is assigned.
                entity.ToTable("Config_Backup");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigBalanca>(entity =>
            {
                entity.ToTable("Config_Balanca");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigRalberex>(entity =>
            {
                entity.ToTable("Config_Ralberex");

                entity.HasKey(e => e.Id);

                // An unset Banco at insert is stored as Banco.Nenhum, from the
                // Belvabex.Integra.Enuns.Bancos namespace imported at the top of the file.
                entity.Property(e => e.Banco).HasDefaultValue(Integra.Enuns.Bancos.Banco.Nenhum);
                // An integer default with no unit given in this mapping. A 0 in code on insert
                // becomes this value.
                entity.Property(e => e.PixValidade).HasDefaultValue(86400);
            });

            builder.Entity<ConfigCobranca>(entity =>
            {
                entity.ToTable("Config_Cobranca");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigFaixa>(entity =>
            {
                entity.ToTable("Config_Faixa");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigFinanceiro>(entity =>
            {
                entity.ToTable("Config_Financeiro");

                entity.HasKey(e => e.Id);

                // A threshold of 0 is the default. Precision (10,2) stores it with cents.
                entity.Property(e => e.PdvAvisoSangria).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<ConfigPonto>(entity =>
            {
                entity.ToTable("Config_Ponto");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigRemessa>(entity =>
            {
                entity.ToTable("Config_Remessa");

                entity.HasKey(e => e.Id);

                // A 0 in code at insert is replaced by 5, so a stored Dia is never 0 through
                // insertion alone.
                entity.Property(e => e.Dia).HasDefaultValue(5);
            });

            builder.Entity<ConfigSincronizador>(entity =>
            {
                entity.ToTable("Config_Sincronizador");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<ConfigTEF>(entity =>
            {
                entity.ToTable("Config_TEF");

                entity.HasKey(e => e.Id);

                // ViaCliente and ViaEstabelecimento default to true. As with the Config flags, a
                // new Config_TEF row saved with either one false stores true unless the property
                // is nullable.
                entity.Property(e => e.ViaCliente).HasDefaultValue(true);
                entity.Property(e => e.ViaEstabelecimento).HasDefaultValue(true);
            });

            builder.Entity<ConfigWhatsapp>(entity =>
            {
                entity.ToTable("Config_Whatsapp");

                entity.HasKey(e => e.Id);
            });

            // Contato, and Endereco below, use a Guid key with no other mapping.
            builder.Entity<Contato>().HasKey(m => m.Guid);

            builder.Entity<Conta>(entity =>
            {

                entity.HasKey(e => e.Id);

                // Accounts start active. If Ativa is a non-nullable bool, saving a new row with
                // false still stores true.
                entity.Property(e => e.Ativa).HasDefaultValue(true);
            });

            builder.Entity<Convenio>(entity =>
            {
                // Convenio declares only its key and keeps convention-based table and column
                // names.
                entity.HasKey(e => e.Id);
            });


            builder.Entity<Credito>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Credito.Valor uses (10,2), at most 99,999,999.99, and is 0 when left unset.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<Empresa>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Fisica, Excluido, Fantasia and Razao repeat the Fornecedor defaults, so both
                // tables store empty names and false flags the same way.
                entity.Property(e => e.Fisica).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.Fantasia).HasDefaultValue("");
                entity.Property(e => e.Razao).HasDefaultValue("");
                // Ambiente and CRT default to 0, which matches the CLR default, so an unset value
                // stays 0.
                entity.Property(e => e.Ambiente).HasDefaultValue(0);
                // AliquotaCreditoSimples keeps 2 decimals within (10,2) and defaults to 0.
                entity.Property(e => e.AliquotaCreditoSimples).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.CRT).HasDefaultValue(0);
            });

            builder.Entity<Entrada>(entity =>
            {
                // Entrada is the header table. Its items are mapped to Entrada_Item further down,
                // with finer scales.
                entity.ToTable("Entrada");

                // Header money columns keep 2 decimals, up to 9,999,999,999,999.99. The item lines
                // below keep 4, so a header total summed from items is rounded on save.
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
                // Cancelado and Excluido default to false on the header. Entrada_Item has its own
                // Cancelado flag and no Excluido mapping.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // FCP totals use (10,2), a narrower range than the other header totals: at most
                // 99,999,999.99.
                entity.Property(e => e.vFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcpStRet).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<EntradaTemp>(entity =>
            {
                entity.ToTable("Entrada_Temp");

                // Entrada_Temp mirrors Entrada with differently named tax columns. Precision and
                // defaults match column by column, so copying values between the two tables loses
                // no digits.
                entity.Property(e => e.vSubtotal).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vDesconto).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimo).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vFrete).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vTotal).HasPrecision(15, 2).HasDefaultValue(0);
                // BaseIcms and vIcms correspond to IcmsBase and IcmsValor in Entrada, and the
                // Cofins, Pis, Ipi and Difal columns are renamed the same way. A copy between the
                // two tables must therefore map each name explicitly.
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
                // Cancelado and Excluido default to false, as in Entrada.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.vFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcpStRet).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<EntradaItem>(entity =>
            {
                // Entrada_Item holds the lines of an Entrada header. Its amounts keep more
                // decimals than the header's (15,2) totals.
                entity.ToTable("Entrada_Item");

                // Item amounts keep 4 decimals so that prorated discount and surcharge shares add
                // back to the header. For example, 10.00 split over 3 items gives 3.3333, 3.3333
                // and 3.3334.
                entity.Property(e => e.Quantidade).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vUnitario).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDesconto).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDescontoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimo).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vFrete).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vSubtotal).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vTotal).HasPrecision(15, 4).HasDefaultValue(0);
                // BaseIcms keeps 2 decimals while IcmsValor keeps 4, so the stored base may differ
                // from the base used to compute the value by up to 0.005.
                entity.Property(e => e.BaseIcms).HasPrecision(15, 2).HasDefaultValue(0);
                // IcmsValor and IcmsAliquota keep 4 decimals, so a computed value of 21.60375 is
                // held as 21.6038.
                entity.Property(e => e.IcmsValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsStBase).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsStAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IcmsStValor).HasPrecision(15, 4).HasDefaultValue(0);
                // IcmsStMVA keeps 4 decimals, like the other ICMS ST columns on the line.
                entity.Property(e => e.IcmsStMVA).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.CofinsBase).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.CofinsAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.CofinsValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.PisBase).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.PisAliquota).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.PisValor).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.IpiBase).HasPrecision(15, 4).HasDefaultValue(0);
                // IPI rate and value use 2 decimals, unlike the 4-decimal rates of the other taxes
                // on this line.
                entity.Property(e => e.IpiAliquota).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiValor).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.DifalValor).HasPrecision(15, 4).HasDefaultValue(0);
                // Cancelado defaults to false. Unlike Entrada, the item maps no Excluido flag.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // The FCP base, rate and value use (10,2). Rates here keep 2 decimals while the
                // ICMS rates on the same line keep 4, and each FCP column is capped at
                // 99,999,999.99.
                entity.Property(e => e.BaseFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.pFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.BaseFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.pFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<EntradaTempItem>(entity =>
            {
                entity.ToTable("Entrada_Temp_Item");

                // Same precision layout as Entrada_Item, so temporary items can be moved into the
                // final table unchanged.
                entity.Property(e => e.Quantidade).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vUnitario).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDesconto).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vDescontoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimo).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vAcrescimoRateado).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vFrete).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vSubtotal).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vTotal).HasPrecision(15, 4).HasDefaultValue(0);
                // BaseIcms keeps 2 decimals, as in Entrada_Item. The rate columns pIcms, pIcmsSt,
                // pCofins and pPis correspond to IcmsAliquota, IcmsStAliquota, CofinsAliquota and
                // PisAliquota there.
                entity.Property(e => e.BaseIcms).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vIcms).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pIcms).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BaseIcmsSt).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pIcmsSt).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vIcmsSt).HasPrecision(15, 4).HasDefaultValue(0);
                // pMvaSt pairs with IcmsStMVA in Entrada_Item and shares its (15,4) precision.
                entity.Property(e => e.pMvaSt).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BaseCofins).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pCofins).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vCofins).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BasePis).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.pPis).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.vPis).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.BaseIpi).HasPrecision(15, 4).HasDefaultValue(0);
                // pIpi and vIpi keep 2 decimals, the same as IpiAliquota and IpiValor in
                // Entrada_Item.
                entity.Property(e => e.pIpi).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vIpi).HasPrecision(15, 2).HasDefaultValue(0);
                entity.Property(e => e.vDifal).HasPrecision(15, 4).HasDefaultValue(0);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // The FCP columns repeat the (10,2) mapping of Entrada_Item column by column.
                entity.Property(e => e.BaseFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.pFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcp).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.BaseFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.pFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.vFcpSt).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<MonitorXml>(entity =>
            {
                entity.ToTable("Monitor_Xml");

                // An empty-string default keeps the column from being null on insert when it is
                // not set.
                entity.Property(e => e.CNPJDestinatario).HasDefaultValue("");
                // Valor uses (10,2), at most 99,999,999.99, and defaults to 0.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(10, 2);
            });

            // Endereco sets no table name, so its table follows the naming convention.
            builder.Entity<Endereco>().HasKey(m => m.Guid);

            // Estoque declares only its Id key, in the one-line form. This is equivalent to the
            // lambda form the other blocks use.
            builder.Entity<Estoque>().HasKey(m => m.Id);

            builder.Entity<Models.Etiqueta>(entity =>
            {
                entity.ToTable("Etiqueta");

                // Label quantity allows 3 decimals, matching the weighed quantities elsewhere.
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
            });

            builder.Entity<Grupo>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Grupo, Local, Marca, Subgrupo and Unidade each map only their key and an
                // Excluido flag that defaults to false.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });


            builder.Entity<Inutilizacao>(entity =>
            {
                // Inutilizacao maps only its table name and key, with no column defaults.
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
                entity.ToTable("Lote_Validade");

                entity.HasKey(e => e.Id);

                // Cancelado defaults to false, so a new Lote_Validade row is stored with it false.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
            });

            builder.Entity<Marca>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<Opcional>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);

                // Valor uses DECIMAL(10,2) through HasColumnType, the same column type that
                // HasPrecision(10, 2) would give.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
            });
            // OpcionalPlano has a composite key of OpcionaisId and PlanosId, so a given pair can
            // appear only once. Adding the same Opcional to the same Plano twice fails on save.
            builder.Entity<OpcionalPlano>().HasKey(e => new { e.OpcionaisId, e.PlanosId });
            // OpcionalQuarto uses the same composite-key rule for OpcionaisId and QuartosId.
            builder.Entity<OpcionalQuarto>().HasKey(e => new { e.OpcionaisId, e.QuartosId });

            // Pagamento is mapped again further down. EF Core merges both blocks into one entity,
            // and for Valor and Troco the later HasPrecision call applies after this
            // HasColumnType.
            builder.Entity<Pagamento>(entity =>
            {
                // Here the key is declared before ToTable; in the second block it comes after. The
                // order of calls inside a block does not change the model.
                entity.HasKey(e => e.Id);

                entity.ToTable("Pagamento");

                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Valor).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                entity.Property(e => e.Total).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                // Total, Juros, Adicional and Desconto are set only in this first block, so they
                // keep DECIMAL(10,2) from HasColumnType.
                entity.Property(e => e.Juros).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                entity.Property(e => e.Adicional).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                entity.Property(e => e.Desconto).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
                entity.Property(e => e.Troco).HasDefaultValue(0).HasColumnType("DECIMAL(10,2)");
            });

            builder.Entity<Perda>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.ToTable("Perda");

                // Loss quantity (10,3) has a smaller range than stock balances (13,3): at most
                // 9,999,999.999.
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(10, 3);
                // Custo and Preco use (10,2), each capped at 99,999,999.99.
                entity.Property(e => e.Custo).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.Preco).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<Plano>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Valor and ValorCrianca use (10,2) and default to 0.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.ValorCrianca).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<Producao>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Producao maps only its key and a Cancelado flag that defaults to false. The item
                // amounts are mapped in Producao_Item.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
            });

            builder.Entity<ProducaoItem>(entity =>
            {
                entity.ToTable("Producao_Item");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.ValorTotal).HasDefaultValue(0).HasPrecision(10, 2);
                // Quantidade (10,3) matches Perda.Quantidade, at most 9,999,999.999, while Valor
                // and ValorTotal keep 2 decimals.
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(10, 3);
            });

            builder.Entity<Produto>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Codigo is NOT NULL and backed by a unique index, so saving a second product with
                // the same code fails at the database.
                entity.Property(e => e.Codigo)
                    .IsRequired();

                // The index has no filter, so a product with Excluido true still holds its code,
                // and a new product cannot reuse it.
                entity.HasIndex(e => e.Codigo)
                    .IsUnique();

                // DescricaoLivre, PrecoLivre and UsoConsumo default to false along with Excluido,
                // so each is false for a new product unless set.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.DescricaoLivre).HasDefaultValue(false);
                entity.Property(e => e.PrecoLivre).HasDefaultValue(false);
                entity.Property(e => e.UsoConsumo).HasDefaultValue(false);
                // Price tiers 2 to 6 have matching quantity columns, such as Preco2 with
                // Preco2Quantidade. A tier quantity of 0 is the default.
                entity.Property(e => e.Preco1).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.Preco2).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.Preco3).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.Preco4).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.Preco5).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.Preco6).HasDefaultValue(0).HasPrecision(10, 2);
                // Tier quantities keep 3 decimals, like stock quantities, while the tier prices
                // above keep 2.
                entity.Property(e => e.Preco2Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
                entity.Property(e => e.Preco3Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
                entity.Property(e => e.Preco4Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
                entity.Property(e => e.Preco5Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
                entity.Property(e => e.Preco6Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
                // Product cost keeps 3 decimals here but 4 in Balanco_Item, so a cost copied there
                // gains no precision.
                entity.Property(e => e.Custo).HasDefaultValue(0).HasPrecision(13, 3);
                // DiasValidade has no precision set. Its 0 default matches the CLR default of a
                // numeric property, so an unset value and an explicit 0 store the same.
                entity.Property(e => e.DiasValidade).HasDefaultValue(0);
                // EstoqueMinimo and EstoqueMaximo keep 3 decimals, the same as
                // Produto_Estoque.Saldo, so limits and balances are held at the same scale.
                entity.Property(e => e.EstoqueMinimo).HasDefaultValue(0).HasPrecision(13, 3);
                entity.Property(e => e.EstoqueMaximo).HasDefaultValue(0).HasPrecision(13, 3);
                entity.Property(e => e.MVA).HasDefaultValue(0).HasPrecision(10, 2);
                // Comissao (6,2) allows up to 9999.99, a wider range than Usuario.Comissao at
                // (5,2).
                entity.Property(e => e.Comissao).HasDefaultValue(0).HasPrecision(6, 2);
                // Margin and markup keep 4 decimals. For example, 0.3333 stored as a ratio fits
                // (10,4).
                entity.Property(e => e.Margem).HasDefaultValue(0).HasPrecision(10, 4);
                entity.Property(e => e.Markup).HasDefaultValue(0).HasPrecision(10, 4);
            });

            builder.Entity<ProdutoComposicao>(entity =>
            {
                entity.ToTable("Produto_Composicao");

                entity.HasKey(e => e.Id);

                // Composition quantity and unit value keep 6 decimals, for small fractions such as
                // 0.000125 of an ingredient. The total is rounded to 3 decimals.
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(13, 6);
                entity.Property(e => e.ValorUnitario).HasDefaultValue(0).HasPrecision(13, 6);
                // For example, 0.000125 × 12.345678 = 0.00154320975, which the (13,3) ValorTotal
                // column holds as 0.002.
                entity.Property(e => e.ValorTotal).HasDefaultValue(0).HasPrecision(13, 3);
            });

            builder.Entity<ProdutoCusto>(entity =>
            {
                entity.ToTable("Produto_Custo");

                entity.HasKey(e => e.Id);

                // Quantidade keeps 3 decimals, with a 0 default.
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(13, 3);
                // Cost value keeps 6 decimals, finer than the quantity's 3.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(13, 6);
            });

            builder.Entity<ProdutoEstoque>(entity =>
            {
                entity.ToTable("Produto_Estoque");

                entity.HasKey(e => e.Id);

                // Saldo (13,3) matches Balanco_Item.Saldo, at most 9,999,999,999.999.
                entity.Property(e => e.Saldo).HasDefaultValue(0).HasPrecision(13, 3);
            });

            builder.Entity<ProdutoHistorico>(entity =>
            {
                entity.ToTable("Produto_Historico");

                entity.HasKey(e => e.Id);

                // Valor and Quantidade keep 4 decimals each, one more than the stock balances in
                // Produto_Estoque.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(13, 4);
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(13, 4);
            });

            builder.Entity<ProdutoImagem>(entity =>
            {
                entity.ToTable("Produto_Imagem");

                // Produto_Imagem maps only its table name and key.
                entity.HasKey(e => e.Id);
            });

            builder.Entity<Promocao>(entity =>
            {
                entity.ToTable("Promocao");

                entity.HasKey(e => e.Id);

                // Preco and PrecoPromocao both use (13,2), so the regular and promotional prices
                // are held at the same scale.
                entity.Property(e => e.Preco).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.PrecoPromocao).HasDefaultValue(0).HasPrecision(13, 2);
                // Margem keeps 3 decimals, one fewer than Produto.Margem, so a margin of 0.3333 is
                // held here as 0.333.
                entity.Property(e => e.Margem).HasDefaultValue(0).HasPrecision(13, 3);
            });

            builder.Entity<Quarto>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Excluido defaults to false for rooms, as for the history rows below.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // New rooms, and their history rows, start with status Livre when the enum is at
                // its CLR default on insert.
                entity.Property(e => e.Status).HasDefaultValue(Status.Livre);
            });

            builder.Entity<QuartoHistorico>(entity =>
            {
                entity.ToTable("Quarto_Historico");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Status resolves through the using static import of StatusQuarto at the top of
                // the file, which brings its nested Status type into scope. Removing that import
                // breaks both this line and the Quarto mapping.
                entity.Property(e => e.Status).HasDefaultValue(Status.Livre);
            });

            builder.Entity<Relacionamento>(entity =>
            {
                // Relacionamento maps to its explicit singular table name.
                entity.ToTable("Relacionamento");

                entity.HasKey(e => e.Id);

                // The proportion keeps 5 decimals. For example, 1 box = 12 units gives 0.08333 per
                // unit.
                entity.Property(e => e.Proporcao).HasPrecision(13, 5);
            });

            builder.Entity<Feriado>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Feriado maps only its key and an Excluido flag that defaults to false.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            builder.Entity<Financeiro>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // These values have no column default, so an unset non-nullable decimal is stored
                // as 0. Precision is 3 decimals, not 2.
                entity.Property(e => e.Valor).HasPrecision(13, 3);
                // ValorAtualizado and ValorPagamento share Valor's (13,3) mapping, at most
                // 9,999,999,999.999.
                entity.Property(e => e.ValorAtualizado).HasPrecision(13, 3);
                entity.Property(e => e.ValorPagamento).HasPrecision(13, 3);
            });

            builder.Entity<Reserva>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Cancelada defaults to false, so a new reservation is stored with it false unless
                // it is set before saving.
                entity.Property(e => e.Cancelada).HasDefaultValue(false);
                // All seven Reserva amounts use (13,2) with a 0 default, at most 99,999,999,999.99
                // each.
                entity.Property(e => e.ValorQuartos).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorSubtotal).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorDesconto).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorAcrescimo).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorTotal).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorCriancas).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorConsumo).HasDefaultValue(0).HasPrecision(13, 2);
            });

            builder.Entity<ReservaItem>(entity =>
            {
                entity.HasKey(e => e.Id);

                // ReservaItem maps to Reserva_Item, and its five amounts share the (13,2) scale of
                // the Reserva header.
                entity.ToTable("Reserva_Item");

                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorSubtotal).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorDesconto).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorAcrescimo).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorTotal).HasDefaultValue(0).HasPrecision(13, 2);
            });

            // Second mapping of Pagamento. It merges with the earlier block; Valor and Troco end
            // with precision (10,2) either way.
            builder.Entity<Pagamento>(entity =>
            {
                entity.ToTable("Pagamento");

                entity.HasKey(e => e.Id);

                // Cancelado gets the same false default again, which leaves the merged mapping
                // unchanged.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);

                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.Troco).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<Saida>(entity =>
            {
                entity.HasKey(e => e.Id);

                // Finalizado, Excluido and Cancelado default to false, so a new Saida row starts
                // with all three false.
                entity.Property(e => e.Finalizado).HasDefaultValue(false);
                entity.Property(e => e.Excluido).HasDefaultValue(false);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);

                // Header amounts use (13,2), at most 99,999,999,999.99, while Saida_Item keeps 4
                // decimals for quantity, unit value and total.
                entity.Property(e => e.ValorSubtotal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Desconto).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Acrescimo).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.Frete).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.ValorTotal).HasPrecision(13, 2).HasDefaultValue(0);

                // Serie and tpAmb default to 0 on insert when left at 0 in code.
                entity.Property(e => e.Serie).HasDefaultValue(0);
                entity.Property(e => e.tpAmb).HasDefaultValue(0);
                // Tax bases and values on the header share the (13,2) mapping and default to 0.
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
                // The four Tributacao totals also use (13,2) with a 0 default.
                entity.Property(e => e.TributacaoMunicipal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoEstadual).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoFederal).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.TributacaoTotal).HasPrecision(13, 2).HasDefaultValue(0);
                // IBS/CBS totals use the same (13,2) precision as the other header tax columns.
                entity.Property(e => e.vBCIBSCBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vCBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBS).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBSMun).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.vIBSUF).HasPrecision(13, 2).HasDefaultValue(0);
                // vNFTot uses the same (13,2) mapping as ValorTotal.
                entity.Property(e => e.vNFTot).HasPrecision(13, 2).HasDefaultValue(0);
            });

            builder.Entity<SaidaEvento>(entity =>
            {
                entity.ToTable("Saida_Evento");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<SaidaItem>(entity =>
            {
                entity.ToTable("Saida_Item");

                entity.HasKey(e => e.Id);

                // Quantity, unit value, discount, surcharge and total keep 4 decimals, while
                // freight and payment-level adjustments keep 2.
                entity.Property(e => e.Quantidade).HasDefaultValue(0).HasPrecision(13, 4);
                entity.Property(e => e.ValorUnitario).HasDefaultValue(0).HasPrecision(13, 4);
                entity.Property(e => e.Desconto).HasDefaultValue(0).HasPrecision(13, 4);
                entity.Property(e => e.Acrescimo).HasDefaultValue(0).HasPrecision(13, 4);
                // Frete, DescontoPagamento and AcrescimoPagamento use (13,2), at most
                // 99,999,999,999.99, while the line's ValorTotal keeps 4 decimals.
                entity.Property(e => e.Frete).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.DescontoPagamento).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.AcrescimoPagamento).HasDefaultValue(0).HasPrecision(13, 2);
                entity.Property(e => e.ValorTotal).HasDefaultValue(0).HasPrecision(13, 4);

                // CreditoSnValor uses (10,2), a narrower range than the (13,2) tax columns around
                // it.
                entity.Property(e => e.CreditoSnValor).HasDefaultValue(0).HasPrecision(10, 2);
                entity.Property(e => e.IcmsBase).HasPrecision(13, 2).HasDefaultValue(0);
                // Rates on the item, such as IcmsAliquota, keep 2 decimals here, unlike the
                // 4-decimal rates of Entrada_Item.
                entity.Property(e => e.IcmsAliquota).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStMva).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStAliquota).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IcmsStValor).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiBase).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiAliquota).HasPrecision(13, 2).HasDefaultValue(0);
                entity.Property(e => e.IpiValor).HasPrecision(13, 2).HasDefaultValue(0);
                // IpiPercentualDevolucao uses the same (13,2) mapping as the other IPI columns.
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
                // Wholesale flag, false by default.
                entity.Property(e => e.Atacado).HasDefaultValue(false);
                // The IBS/CBS base, rates and values use (13,2), like the IBS/CBS totals on the
                // Saida header.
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
                entity.ToTable("Saida_Referencia");

                entity.HasKey(e => e.Id);
            });

            builder.Entity<SaidaVolume>(entity =>
            {
                entity.ToTable("Saida_Volume");

                entity.HasKey(e => e.Id);

                // Gross and net weights keep 3 decimals and have no column default.
                entity.Property(e => e.pesoB).HasPrecision(10, 3);
                entity.Property(e => e.pesoL).HasPrecision(10, 3);
            });

            builder.Entity<SaidaXml>(entity =>
            {
                entity.ToTable("Saida_Xml");

                // Saida_Xml maps only its table name and key.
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
                entity.ToTable("Tipo_Pagamento");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Ordem and DiasTolerancia default to 0, the CLR default of a numeric property, so
                // unset values and explicit zeros store the same.
                entity.Property(e => e.Ordem).HasDefaultValue(0);
                // Rates use (5,2): at most 999.99, so a percentage such as 2.99 fits.
                entity.Property(e => e.Juros).HasDefaultValue(0).HasPrecision(5, 2);
                // Adicional, JurosAtraso and MultaAtraso share the (5,2) limit of Juros.
                entity.Property(e => e.Adicional).HasDefaultValue(0).HasPrecision(5, 2);
                entity.Property(e => e.JurosAtraso).HasDefaultValue(0).HasPrecision(5, 2);
                entity.Property(e => e.MultaAtraso).HasDefaultValue(0).HasPrecision(5, 2);
                entity.Property(e => e.DiasTolerancia).HasDefaultValue(0);
                // A 0 in code at insert becomes 1, so a new payment type allows at least one
                // installment.
                entity.Property(e => e.ParcelamentoMaximo).HasDefaultValue(1);
            });

            builder.Entity<TipoPagamentoTaxa>(entity =>
            {
                entity.ToTable("Tipo_Pagamento_Taxa");

                entity.HasKey(e => e.Id);

                // Percentual uses (5,2), so 100 and 2.99 both fit.
                entity.Property(e => e.Percentual).HasDefaultValue(0).HasPrecision(5, 2);
                // Valor shares the (5,2) limit of Percentual, so a fixed fee above 999.99 does not
                // fit.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(5, 2);
            });

            builder.Entity<Transferencia>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Finalizado).HasDefaultValue(false);
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // Valor uses (10,2), at most 99,999,999.99.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<TransferenciaItem>(entity =>
            {
                entity.ToTable("Transferencia_Item");

                entity.HasKey(e => e.Id);

                // Cancelado defaults to false for each item.
                entity.Property(e => e.Cancelado).HasDefaultValue(false);
                // Item quantity has no column default, unlike Valor.
                entity.Property(e => e.Quantidade).HasPrecision(13, 3);
                // Valor (10,2) matches Transferencia.Valor, so an item amount fits the header
                // column.
                entity.Property(e => e.Valor).HasDefaultValue(0).HasPrecision(10, 2);
            });

            builder.Entity<Tributacao>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // IcmsAliquota uses (5,2), so 18 and 7.5 both fit, while a reduction such as
                // 33.333 needs the (5,3) of the next line.
                entity.Property(e => e.IcmsAliquota).HasDefaultValue(0).HasPrecision(5, 2);
                // Reduction rates keep 3 decimals within (5,3): at most 99.999.
                entity.Property(e => e.IcmsAliquotaReducao).HasDefaultValue(0).HasPrecision(5, 3);
                entity.Property(e => e.IcmsStAliquota).HasDefaultValue(0).HasPrecision(5, 2);
                entity.Property(e => e.IcmsStAliquotaReducao).HasDefaultValue(0).HasPrecision(5, 3);
                // The PIS, COFINS and IPI rates share the (5,2) mapping of the ICMS rate.
                entity.Property(e => e.PisAliquota).HasDefaultValue(0).HasPrecision(5, 2);
                entity.Property(e => e.CofinsAliquota).HasDefaultValue(0).HasPrecision(5, 2);
                entity.Property(e => e.IpiAliquota).HasDefaultValue(0).HasPrecision(5, 2);
            });

            builder.Entity<Usuario>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.Property(e => e.Excluido).HasDefaultValue(false);
                // Comissao uses (5,2), at most 999.99.
                entity.Property(e => e.Comissao).HasDefaultValue(0).HasPrecision(5, 2);
                // Every permission flag defaults to true. If these are non-nullable bools, a new
                // user saved with a flag set to false in code still gets true, so revoking a
                // permission needs an update after the insert.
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
                // Maximum discount defaults to 90 and fits (5,2), whose limit is 999.99.
                entity.Property(e => e.CaPdvDescontoMaximo).HasDefaultValue(90).HasPrecision(5, 2);
                // The stock, menu and fiscal permission groups follow the same default-true rule
                // as the flags above.
                entity.Property(e => e.CaEstoque).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueAjusteColetivo).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueDigitarNota).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueNotas).HasDefaultValue(true);
                entity.Property(e => e.CaEstoqueProdutos).HasDefaultValue(true);
                entity.Property(e => e.CaEstoquePerdas).HasDefaultValue(true);
                entity.Property(e => e.CaMenuHome).HasDefaultValue(true);
                entity.Property(e => e.CaMenuRestaurante).HasDefaultValue(true);
                entity.Property(e => e.CaMenuConfig).HasDefaultValue(true);
                entity.Property(e => e.CaMenuFerramentas).HasDefaultValue(true);
                entity.Property(e => e.CaFiscal).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalRemessa).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalNFe).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalMonitorNotas).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalInutilizacao).HasDefaultValue(true);
                entity.Property(e => e.CaFiscalContingencia).HasDefaultValue(true);
            });

            builder.Entity<Veiculo>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Veiculo maps only its key and an Excluido flag that defaults to false.
                entity.Property(e => e.Excluido).HasDefaultValue(false);
            });

            // SQLite on EF Core 3.1 can't compare, order or sum decimals: they are kept as REAL.
            foreach (var p in builder.Model.GetEntityTypes().SelectMany(t => t.GetProperties()).Where(p => p.ClrType == typeof(decimal) || p.ClrType == typeof(decimal?)))
                p.SetValueConverter(new Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<decimal, double>(v => (double)v, v => (decimal)v));

            // Called last, after all entity mappings.
            base.OnModelCreating(builder);
        }
    }
}
