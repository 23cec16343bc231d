/*
 * Seeds an empty database with the default rows the application needs, one table at a time, and
 * reports whether the whole sequence succeeded. VerificarCadastros calls the private seeders in a
 * fixed order and stops at the first one that returns false. Each seeder opens its own context
 * from Banco.Conexao, writes only when its table has no rows, and turns any exception into false.
 * Later seeders read rows that earlier ones committed, such as the first user, the first company,
 * the stock records, the accounts and the plan, so the call order is also a dependency order. A
 * repeat run on a populated database writes nothing and returns true.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using System;
using System.Linq;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// Holds no state: every member is static, and each seeder works through its own short-lived
    /// context. Nothing passes between steps except rows already committed to the database, so one
    /// seeder can only see another's work once that seeder's SaveChanges has run.
    /// </summary>
    public class Instalacao
    {
        /// <summary>
        /// Runs the 24 seeders in sequence and returns true only if each one does. The first false
        /// ends the run, so the tables after it stay unseeded. Because every seeder returns true
        /// without writing when its table already has rows, calling this again after a partial
        /// failure passes quickly over the finished tables and retries from the step that failed.
        /// The caller gets only the boolean, with no exception or step name.
        /// </summary>
        public static bool VerificarCadastros()
        {
            // Usuario runs first because Estoque, Config, ConfigTEF, ConfigPonto,
            // ConfigFinanceiro, ConfigSinc, Contas and Caixa all read a user row. First() throws
            // on an empty table, and each seeder's catch turns that into false.
            if (!Usuario())
                return false;

            // Empresa must come before Estoque, which takes EmpresaId from db.Empresa.First().
            // With no company row, that query throws and Estoque returns false.
            if (!Empresa())
                return false;

            // Estoque precedes Config, whose two stock ids come from this table. With no stock
            // rows, the Last and First calls there throw, so Config would fail.
            if (!Estoque())
                return false;

            if (!Config())
                return false;

            if (!ConfigTEF())
                return false;

            if (!ConfigPonto())
                return false;

            if (!ConfigBalanca())
                return false;

            if (!ConfigCobranca())
                return false;

            if (!ConfigWhatsapp())
                return false;

            if (!ConfigFinanceiro())
                return false;

            if (!ConfigSinc())
                return false;

            if (!ConfigRemessa())
                return false;

            if (!Grupo())
                return false;

            if (!Subgrupo())
                return false;

            if (!Marca())
                return false;

            if (!Unidade())
                return false;

            if (!Opcional())
                return false;

            // Contas must come before Pagamento. Pagamento finds its account ids by the
            // descriptions "A vista" and "A prazo", which Contas writes.
            if (!Contas())
                return false;

            if (!Pagamento())
                return false;

            // Caixa needs the user whose login is "Admin", which Usuario seeds. Without it,
            // Caixa's First with a predicate throws and the run stops here.
            if (!Caixa())
                return false;

            if (!Tributacao())
                return false;

            // Plano must precede Quarto, since every room's PlanoId is read from db.Plano.First().
            if (!Plano())
                return false;

            if (!Local())
                return false;

            if (!Quarto())
                return false;

            // Reached only when every seeder returned true, whether it wrote rows or found its
            // table already filled.
            return true;
        }

        /// <summary>
        /// Seeds the login accounts when the user table is empty. Two accounts are always added,
        /// and three numbered cashier accounts are added unless Dados.Sistema is Restaurante, so
        /// the table gets 5 rows or 2. Each password passes through Util.Criptografar before it is
        /// assigned. All rows are added to the context first and written by one SaveChanges call at
        /// the end.
        /// </summary>
        static bool Usuario()
        {
            // The using declaration disposes the context when the method returns, on every path
            // including the catch. Every seeder repeats this pattern, so no tracked entity carries
            // over from one step to the next.
            using var db = Banco.Conexao();

            try
            {

                // Count() <= 0 is the only guard. Any existing user, even one marked inactive or
                // excluded, makes the method return true without adding anything.
                if(db.Usuario.Count() <= 0)
                {
                    Usuario usuario = new Usuario();
                    usuario.Guid = Guid.NewGuid();
                    usuario.DataCadastro = DateTime.Now;
                    usuario.Login = "Suporte";
                    usuario.Senha = Util.Criptografar("Suporte@01");
                    usuario.Email = "sac@sistema.example";
                    usuario.Ativo = true;
                    usuario.Excluido = false;

                    db.Usuario.Add(usuario);

                    Usuario usuario1 = new Usuario();
                    usuario1.Guid = Guid.NewGuid();
                    usuario1.DataCadastro = DateTime.Now;
                    // Caixa later looks this row up by its login. Changing the login here without
                    // changing Caixa makes that lookup throw and stops VerificarCadastros at
                    // Caixa.
                    usuario1.Login = "Admin";
                    usuario1.Senha = Util.Criptografar("admin");
                    usuario1.Email = "sac@sistema.example";
                    usuario1.Ativo = true;
                    usuario1.Excluido = false;

                    db.Usuario.Add(usuario1);

                    // Restaurante installs get only the two accounts above. Every other Sistema
                    // value also gets the three cashier logins below, and those three are given
                    // the same password string.
                    if (Dados.Sistema != Belvabex.Adm.Data.Banco.Enuns.Sistema.Restaurante)
                    {
                        Usuario usuario2 = new Usuario();
                        usuario2.Guid = Guid.NewGuid();
                        usuario2.DataCadastro = DateTime.Now;
                        usuario2.Login = "Caixa01";
                        usuario2.Senha = Util.Criptografar("1234");
                        usuario2.Email = "sac@sistema.example";
                        usuario2.Ativo = true;
                        usuario2.Excluido = false;

                        db.Usuario.Add(usuario2);

                        Usuario usuario3 = new Usuario();
                        usuario3.Guid = Guid.NewGuid();
                        usuario3.DataCadastro = DateTime.Now;
                        usuario3.Login = "Caixa02";
                        usuario3.Senha = Util.Criptografar("1234");
                        usuario3.Email = "sac@sistema.example";
                        usuario3.Ativo = true;
                        usuario3.Excluido = false;

                        db.Usuario.Add(usuario3);

                        Usuario usuario4 = new Usuario();
                        usuario4.Guid = Guid.NewGuid();
                        usuario4.DataCadastro = DateTime.Now;
                        usuario4.Login = "Caixa03";
                        usuario4.Senha = Util.Criptografar("1234");
                        usuario4.Email = "sac@sistema.example";
                        usuario4.Ativo = true;
                        usuario4.Excluido = false;

                        db.Usuario.Add(usuario4);
                    }
                   

                    // SaveChanges returns the number of rows written. On success that is 2 or 5
                    // here, and a result of 0 is reported as failure.
                    if (db.SaveChanges() > 0)
                    {
                        return true; 
                    }

                    return false;
                }

                return true;
            }
            catch
            {
                
                // Any exception from the count query, Criptografar or the save is swallowed here.
                // The caller sees only false, and VerificarCadastros stops at this step.
                return false;
            }
        }

        /// <summary>
        /// Creates two stock records, with Ordem 0 and Ordem 1, both tied to the first user and the
        /// first company. Config later chooses its two stock ids from this table by Id, not by
        /// Ordem.
        /// </summary>
        static bool Estoque()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Estoque.Count() <= 0)
                {
                    Data.Models.Estoque estoque = new Data.Models.Estoque();
                    estoque.Guid = Guid.NewGuid();
                    estoque.Nome = "Estoque 1";
                    estoque.Descricao = "Estoque para controle não fiscal. Para clientes que não tem CNPJ ou não são obrigados.";
                    estoque.Data = DateTime.Now;
                    // db.Usuario.First() and db.Empresa.First() run as separate queries for each
                    // record and throw on an empty table, which the catch reports as false. This
                    // is why Usuario and Empresa have to run first.
                    estoque.UsuarioId = db.Usuario.First().Id;
                    estoque.EmpresaId = db.Empresa.First().Id;
                    estoque.Ativo = true;
                    estoque.Ordem = 0;

                    db.Estoque.Add(estoque);

                    Data.Models.Estoque estoque1 = new Data.Models.Estoque();
                    estoque1.Guid = Guid.NewGuid();
                    estoque1.Nome = "Estoque 2";
                    estoque1.Descricao = "Estoque para controle fiscal.";
                    estoque1.Data = DateTime.Now;
                    estoque1.UsuarioId = db.Usuario.First().Id;
                    estoque1.EmpresaId = db.Empresa.First().Id;
                    estoque1.Ativo = true;
                    estoque1.Ordem = 1;

                    db.Estoque.Add(estoque1);

                    // Both records are written by this one call. A result of 0 returns false,
                    // which leaves the stock table empty, and Config fails after it.
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Builds a three-level chart of 21 accounts. Receita holds Vendas, which holds two
        /// children. Despesa holds Fixas, with six children, and Variáveis, with eight. Each child
        /// stores its parent's Id in ContaId, so every parent is saved before its children are
        /// built. Codigo restarts at "1" under each parent, so a code is unique only among
        /// siblings: for example, Vendas, Fixas and the first child of each all have Codigo "1".
        /// </summary>
        static bool Contas()
        {
            using var db = Banco.Conexao();

            try
            {
                // As in every seeder, a single existing account skips the whole tree, even when it
                // is not one of these rows.
                if (db.Conta.Count() <= 0)
                {
                    Conta conta = new Conta();
                    conta.Guid = Guid.NewGuid();
                    conta.Codigo = "1";
                    conta.Descricao = "Receita";
                    conta.Receita = true;
                    conta.Data = DateTime.Now;
                    conta.Nivel = Data.Enuns.NivelConta.Primeiro;
                    conta.UsuarioId = db.Usuario.First().Id;
                    conta.Ativa = true;

                    db.Conta.Add(conta);

                    // This save has to happen before conta2 is built. conta.Id is copied into
                    // conta2.ContaId right after it, so the child links to whatever key the save
                    // left on the parent object.
                    if (db.SaveChanges() > 0)
                    {
                        Conta conta2 = new Conta();
                        conta2.Guid = Guid.NewGuid();
                        conta2.Descricao = "Vendas";
                        conta2.Receita = true;
                        conta2.Data = DateTime.Now;
                        conta2.Nivel = Data.Enuns.NivelConta.Segundo;
                        conta2.Codigo = "1";
                        conta2.UsuarioId = db.Usuario.First().Id;
                        conta2.Ativa = true;
                        conta2.ContaId = conta.Id;

                        db.Conta.Add(conta2);

                        // Both third-level revenue rows are built only after Vendas is saved. They
                        // need conta2.Id but not each other's keys, so they share one save.
                        if (db.SaveChanges() > 0)
                        {
                            Conta conta2_1 = new Conta();
                            conta2_1.Guid = Guid.NewGuid();
                            conta2_1.Descricao = "A vista";
                            conta2_1.Receita = true;
                            conta2_1.Data = DateTime.Now;
                            conta2_1.Nivel = Data.Enuns.NivelConta.Terceiro;
                            conta2_1.Codigo = "1";
                            conta2_1.UsuarioId = db.Usuario.First().Id;
                            conta2_1.Ativa = true;
                            conta2_1.ContaId = conta2.Id;

                            db.Conta.Add(conta2_1);

                            Conta conta2_2 = new Conta();
                            conta2_2.Guid = Guid.NewGuid();
                            conta2_2.Descricao = "A prazo";
                            conta2_2.Receita = true;
                            conta2_2.Data = DateTime.Now;
                            conta2_2.Nivel = Data.Enuns.NivelConta.Terceiro;
                            conta2_2.Codigo = "2";
                            conta2_2.UsuarioId = db.Usuario.First().Id;
                            conta2_2.Ativa = true;
                            conta2_2.ContaId = conta2.Id;

                            db.Conta.Add(conta2_2);


                            // The Despesa root is created only after the revenue leaves are saved.
                            // Because it is nested inside this block, a revenue save that returns
                            // 0 skips the whole expense branch.
                            if (db.SaveChanges() > 0)
                            {
                                Conta conta3 = new Conta();
                                conta3.Guid = Guid.NewGuid();
                                conta3.Codigo = "2";
                                conta3.Descricao = "Despesa";
                                conta3.Receita = false;
                                conta3.Data = DateTime.Now;
                                conta3.Nivel = Data.Enuns.NivelConta.Primeiro;
                                conta3.UsuarioId = db.Usuario.First().Id;
                                conta3.Ativa = true;

                                db.Conta.Add(conta3);

                                // Fixas takes conta3.Id as its parent, so this save of Despesa
                                // must come first.
                                if (db.SaveChanges() > 0)
                                {
                                    Conta conta3_1 = new Conta();
                                    conta3_1.Guid = Guid.NewGuid();
                                    conta3_1.Descricao = "Fixas";
                                    conta3_1.Receita = false;
                                    conta3_1.Data = DateTime.Now;
                                    conta3_1.Nivel = Data.Enuns.NivelConta.Segundo;
                                    conta3_1.Codigo = "1";
                                    conta3_1.UsuarioId = db.Usuario.First().Id;
                                    conta3_1.Ativa = true;
                                    conta3_1.ContaId = conta3.Id;

                                    db.Conta.Add(conta3_1);

                                    // The six children of Fixas, with codes "1" to "6", are added
                                    // together and written by the next SaveChanges.
                                    if (db.SaveChanges() > 0)
                                    {
                                        Conta conta2_1_1 = new Conta();
                                        conta2_1_1.Guid = Guid.NewGuid();
                                        conta2_1_1.Descricao = "Água";
                                        conta2_1_1.Receita = false;
                                        conta2_1_1.Data = DateTime.Now;
                                        conta2_1_1.Nivel = Data.Enuns.NivelConta.Terceiro;
                                        conta2_1_1.Codigo = "1";
                                        conta2_1_1.UsuarioId = db.Usuario.First().Id;
                                        conta2_1_1.Ativa = true;
                                        conta2_1_1.ContaId = conta3_1.Id;

                                        db.Conta.Add(conta2_1_1);

                                        Conta conta2_1_2 = new Conta();
                                        conta2_1_2.Guid = Guid.NewGuid();
                                        conta2_1_2.Descricao = "Energia";
                                        conta2_1_2.Receita = false;
                                        conta2_1_2.Data = DateTime.Now;
                                        conta2_1_2.Nivel = Data.Enuns.NivelConta.Terceiro;
                                        conta2_1_2.Codigo = "2";
                                        conta2_1_2.UsuarioId = db.Usuario.First().Id;
                                        conta2_1_2.Ativa = true;
                                        conta2_1_2.ContaId = conta3_1.Id;

                                        db.Conta.Add(conta2_1_2);

                                        Conta conta2_1_3 = new Conta();
                                        conta2_1_3.Guid = Guid.NewGuid();
                                        conta2_1_3.Descricao = "Internet";
                                        conta2_1_3.Receita = false;
                                        conta2_1_3.Data = DateTime.Now;
                                        conta2_1_3.Nivel = Data.Enuns.NivelConta.Terceiro;
                                        conta2_1_3.Codigo = "3";
                                        conta2_1_3.UsuarioId = db.Usuario.First().Id;
                                        conta2_1_3.Ativa = true;
                                        conta2_1_3.ContaId = conta3_1.Id;

                                        db.Conta.Add(conta2_1_3);

                                        Conta conta2_1_4 = new Conta();
                                        conta2_1_4.Guid = Guid.NewGuid();
                                        conta2_1_4.Descricao = "Folha de Pagamento";
                                        conta2_1_4.Receita = false;
                                        conta2_1_4.Data = DateTime.Now;
                                        conta2_1_4.Nivel = Data.Enuns.NivelConta.Terceiro;
                                        conta2_1_4.Codigo = "4";
                                        conta2_1_4.UsuarioId = db.Usuario.First().Id;
                                        conta2_1_4.Ativa = true;
                                        conta2_1_4.ContaId = conta3_1.Id;

                                        db.Conta.Add(conta2_1_4);

                                        Conta conta2_1_5 = new Conta();
                                        conta2_1_5.Guid = Guid.NewGuid();
                                        conta2_1_5.Descricao = "Aluguel";
                                        conta2_1_5.Receita = false;
                                        conta2_1_5.Data = DateTime.Now;
                                        conta2_1_5.Nivel = Data.Enuns.NivelConta.Terceiro;
                                        conta2_1_5.Codigo = "5";
                                        conta2_1_5.UsuarioId = db.Usuario.First().Id;
                                        conta2_1_5.Ativa = true;
                                        conta2_1_5.ContaId = conta3_1.Id;

                                        db.Conta.Add(conta2_1_5);
                                       

                                        Conta conta2_1_7 = new Conta();
                                        conta2_1_7.Guid = Guid.NewGuid();
                                        conta2_1_7.Descricao = "Outros";
                                        conta2_1_7.Receita = false;
                                        conta2_1_7.Data = DateTime.Now;
                                        conta2_1_7.Nivel = Data.Enuns.NivelConta.Terceiro;
                                        conta2_1_7.Codigo = "6";
                                        conta2_1_7.UsuarioId = db.Usuario.First().Id;
                                        conta2_1_7.Ativa = true;
                                        conta2_1_7.ContaId = conta3_1.Id;

                                        db.Conta.Add(conta2_1_7);

                                        // Variáveis is the second child of Despesa: ContaId is
                                        // conta3.Id and Codigo is "2". It is created only after
                                        // the six Fixas children are saved.
                                        if (db.SaveChanges() > 0)
                                        {
                                            Conta conta3_2 = new Conta();
                                            conta3_2.Guid = Guid.NewGuid();
                                            conta3_2.Descricao = "Variáveis";
                                            conta3_2.Receita = false;
                                            conta3_2.Data = DateTime.Now;
                                            conta3_2.Nivel = Data.Enuns.NivelConta.Segundo;
                                            conta3_2.Codigo = "2";
                                            conta3_2.UsuarioId = db.Usuario.First().Id;
                                            conta3_2.Ativa = true;
                                            conta3_2.ContaId = conta3.Id;

                                            db.Conta.Add(conta3_2);


                                            // The eight children of Variáveis take codes "1" to
                                            // "8" and all point at conta3_2.Id. They are written
                                            // together by the save at the end of this block.
                                            if (db.SaveChanges() > 0)
                                            {
                                                Conta conta2_2_1 = new Conta();
                                                conta2_2_1.Guid = Guid.NewGuid();
                                                conta2_2_1.Descricao = "Impostos";
                                                conta2_2_1.Receita = false;
                                                conta2_2_1.Data = DateTime.Now;
                                                conta2_2_1.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_1.Codigo = "1";
                                                conta2_2_1.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_1.Ativa = true;
                                                conta2_2_1.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_1);

                                                Conta conta2_2_2 = new Conta();
                                                conta2_2_2.Guid = Guid.NewGuid();
                                                conta2_2_2.Descricao = "Limpeza";
                                                conta2_2_2.Receita = false;
                                                conta2_2_2.Data = DateTime.Now;
                                                conta2_2_2.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_2.Codigo = "2";
                                                conta2_2_2.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_2.Ativa = true;
                                                conta2_2_2.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_2);

                                                Conta conta2_2_3 = new Conta();
                                                conta2_2_3.Guid = Guid.NewGuid();
                                                conta2_2_3.Descricao = "Equipamentos";
                                                conta2_2_3.Receita = false;
                                                conta2_2_3.Data = DateTime.Now;
                                                conta2_2_3.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_3.Codigo = "3";
                                                conta2_2_3.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_3.Ativa = true;
                                                conta2_2_3.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_3);

                                                Conta conta2_2_4 = new Conta();
                                                conta2_2_4.Guid = Guid.NewGuid();
                                                conta2_2_4.Descricao = "Fornecedores";
                                                conta2_2_4.Receita = false;
                                                conta2_2_4.Data = DateTime.Now;
                                                conta2_2_4.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_4.Codigo = "4";
                                                conta2_2_4.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_4.Ativa = true;
                                                conta2_2_4.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_4);

                                                Conta conta2_2_5 = new Conta();
                                                conta2_2_5.Guid = Guid.NewGuid();
                                                conta2_2_5.Descricao = "Combustível";
                                                conta2_2_5.Receita = false;
                                                conta2_2_5.Data = DateTime.Now;
                                                conta2_2_5.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_5.Codigo = "5";
                                                conta2_2_5.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_5.Ativa = true;
                                                conta2_2_5.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_5);

                                                Conta conta2_2_6 = new Conta();
                                                conta2_2_6.Guid = Guid.NewGuid();
                                                conta2_2_6.Descricao = "Alimentação";
                                                conta2_2_6.Receita = false;
                                                conta2_2_6.Data = DateTime.Now;
                                                conta2_2_6.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_6.Codigo = "6";
                                                conta2_2_6.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_6.Ativa = true;
                                                conta2_2_6.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_6);

                                                Conta conta2_2_7 = new Conta();
                                                conta2_2_7.Guid = Guid.NewGuid();
                                                conta2_2_7.Descricao = "Impostos";
                                                conta2_2_7.Receita = false;
                                                conta2_2_7.Data = DateTime.Now;
                                                conta2_2_7.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_7.Codigo = "7";
                                                conta2_2_7.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_7.Ativa = true;
                                                conta2_2_7.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_7);

                                                Conta conta2_2_8 = new Conta();
                                                conta2_2_8.Guid = Guid.NewGuid();
                                                conta2_2_8.Descricao = "Outras";
                                                conta2_2_8.Receita = false;
                                                conta2_2_8.Data = DateTime.Now;
                                                conta2_2_8.Nivel = Data.Enuns.NivelConta.Terceiro;
                                                conta2_2_8.Codigo = "8";
                                                conta2_2_8.UsuarioId = db.Usuario.First().Id;
                                                conta2_2_8.Ativa = true;
                                                conta2_2_8.ContaId = conta3_2.Id;

                                                db.Conta.Add(conta2_2_8);

                                                // The method returns true only after this last save.
                                                // Any earlier SaveChanges that returns 0 falls
                                                // through the nested ifs to the return false below.
                                                if (db.SaveChanges() > 0)
                                                {

                                                    return true;

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // When this line is reached, rows saved at earlier levels stay in the table.
                    // Since the table is then not empty, a later call returns true at the Count
                    // check without adding the missing levels.
                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }


        /// <summary>
        /// Creates the single general settings row. NfEstoqueId and DavEstoqueId point at stock
        /// rows, and UsuarioId at the first user. Every other column keeps whatever the Config
        /// model starts with.
        /// </summary>
        static bool Config()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Config.Count() <= 0)
                {
                    Config conf = new Config();
                    conf.Guid = Guid.NewGuid();
                    // Orders stocks by Id, takes at most two and keeps the last of them. With the
                    // two seeded stocks, this is the row with the higher Id. With only one stock,
                    // NfEstoqueId equals that row's Id. With none, Last throws and the method
                    // returns false. With more than two, it is still the second-lowest Id.
                    conf.NfEstoqueId = db.Estoque.OrderBy(x => x.Id).Take(2).Last().Id;
                    // This First has no OrderBy, so which row it returns depends on the database's
                    // default order, unlike the explicitly ordered query above.
                    conf.DavEstoqueId = db.Estoque.First().Id;
                    conf.UsuarioId = db.Usuario.First().Id;

                    db.Config.Add(conf);



                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one TEF settings row with only UsuarioId assigned; unlike most seeders, no Guid
        /// is set here. All other columns keep the model's own defaults.
        /// </summary>
        static bool ConfigTEF()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.ConfigTEF.Count() <= 0)
                {
                    ConfigTEF conf = new ConfigTEF();
                    // Throws when the user table is empty, which turns this step into false.
                    conf.UsuarioId = db.Usuario.First().Id;

                    db.ConfigTEF.Add(conf);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one ConfigPonto row with a new Guid, PontoAutoConfirmacao off and the first user.
        /// Like ConfigTEF, it depends on Usuario having run first.
        /// </summary>
        static bool ConfigPonto()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.ConfigPonto.Count() <= 0)
                {
                    ConfigPonto conf = new ConfigPonto();
                    conf.Guid = Guid.NewGuid();
                    conf.PontoAutoConfirmacao = false;
                    conf.UsuarioId = db.Usuario.First().Id;

                    db.ConfigPonto.Add(conf);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one ConfigBalanca row with Peso on, DigitoInicial 2, DigitosCodigo 4,
        /// DigitosPesoPreco 5 and Decimais 2. Unlike most seeders, it sets no UsuarioId, so it does
        /// not depend on any earlier step.
        /// </summary>
        static bool ConfigBalanca()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.ConfigBalanca.Count() <= 0)
                {
                    ConfigBalanca conf = new ConfigBalanca();
                    conf.Guid = Guid.NewGuid();
                    conf.Peso = true;
                    conf.DigitoInicial = 2;
                    conf.DigitosCodigo = 4;
                    conf.DigitosPesoPreco = 5;
                    conf.Decimais = 2;

                    db.ConfigBalanca.Add(conf);
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one ConfigWhatsapp row with Api set to Desativado and ApiKey set to string.Empty.
        /// It sets no Guid and no user, so it can only fail on the count or the save.
        /// </summary>
        static bool ConfigWhatsapp()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.ConfigWhatsapp.Count() <= 0)
                {
                    ConfigWhatsapp conf = new ConfigWhatsapp();
                    conf.Api = Data.Enuns.ApiWhatsapp.Desativado;
                    conf.ApiKey = string.Empty;

                    db.ConfigWhatsapp.Add(conf);
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one ConfigFinanceiro row with LancarPagamentosCaixa off, owned by the first user.
        /// The other settings keep the model's defaults.
        /// </summary>
        static bool ConfigFinanceiro()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.ConfigFinanceiro.Count() <= 0)
                {
                    ConfigFinanceiro conf = new ConfigFinanceiro();
                    conf.UsuarioId = db.Usuario.First().Id;
                    conf.LancarPagamentosCaixa = false;

                    db.ConfigFinanceiro.Add(conf);
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one ConfigSincronizador row with only UsuarioId assigned, so the method returns
        /// false when the user table is empty.
        /// </summary>
        static bool ConfigSinc()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.ConfigSincronizador.Count() <= 0)
                {
                    ConfigSincronizador conf = new ConfigSincronizador();
                    conf.UsuarioId = db.Usuario.First().Id;

                    db.ConfigSincronizador.Add(conf);
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one ConfigRemessa row with Automatica on and Dia 5. UltimoPeriodo is filled only
        /// when today's day of the month is already past Dia.
        /// </summary>
        static bool ConfigRemessa()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.ConfigRemessa.Count() <= 0)
                {
                    ConfigRemessa conf = new ConfigRemessa();
                    conf.Automatica = true;
                    // Dia is compared with today's day of the month in the check below. On day 12,
                    // 12 > 5, so UltimoPeriodo becomes the previous month in "yyyy-MM" form.
                    // AddMonths(-1) also crosses the year, so a January date gives December of the
                    // year before. On days 1 to 5, UltimoPeriodo stays unset.
                    conf.Dia = 5;

                    //Informa ultimo dia se tiver passado do dia padrão bo mês
                    if (DateTime.Now.Day > conf.Dia)
                        conf.UltimoPeriodo = DateTime.Now.AddMonths(-1).ToString("yyyy-MM");


                    db.ConfigRemessa.Add(conf);
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one ConfigCobranca row with email, Whatsapp and automatic sending all off, and
        /// DiasAntecedencia set to 5. There is no user link and no Guid, so it does not depend on
        /// earlier steps.
        /// </summary>
        static bool ConfigCobranca()
        {
            using var db = Banco.Conexao();

            try
            {
                if (db.ConfigCobranca.Count() <= 0)
                {
                    ConfigCobranca conf = new ConfigCobranca();
                    conf.Email = false;
                    conf.Whatsapp = false;
                    conf.Automatica = false;
                    conf.DiasAntecedencia = 5;

                    db.ConfigCobranca.Add(conf);
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one active Grupo named "DIVERSOS". Grupo, Subgrupo, Marca and Local each get the
        /// same single default row and run independently of the other seeders.
        /// </summary>
        static bool Grupo()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Grupo.Count() <= 0)
                {
                    Grupo grupo = new Grupo();
                    grupo.Guid = Guid.NewGuid();
                    grupo.DataCadastro = DateTime.Now;
                    grupo.Descricao = "DIVERSOS";
                    grupo.Ativo = true;
                    grupo.Excluido = false;

                    db.Grupo.Add(grupo);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one active Local named "DIVERSOS". It runs after Plano in VerificarCadastros, but
        /// nothing here reads another table.
        /// </summary>
        static bool Local()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Local.Count() <= 0)
                {
                    Local local = new Local();
                    local.Guid = Guid.NewGuid();
                    local.DataCadastro = DateTime.Now;
                    local.Descricao = "DIVERSOS";
                    local.Ativo = true;
                    local.Excluido = false;

                    db.Local.Add(local);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one active Subgrupo named "DIVERSOS". It is not linked to the Grupo row seeded
        /// earlier; no parent id is set.
        /// </summary>
        static bool Subgrupo()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Subgrupo.Count() <= 0)
                {
                    Subgrupo subGrupo = new Subgrupo();
                    subGrupo.Guid = Guid.NewGuid();
                    subGrupo.DataCadastro = DateTime.Now;
                    subGrupo.Descricao = "DIVERSOS";
                    subGrupo.Ativo = true;
                    subGrupo.Excluido = false;

                    db.Subgrupo.Add(subGrupo);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one active Marca named "DIVERSOS", with DataCadastro set to the current local
        /// time.
        /// </summary>
        static bool Marca()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Marca.Count() <= 0)
                {
                    Marca marca = new Marca();
                    marca.Guid = Guid.NewGuid();
                    marca.DataCadastro = DateTime.Now;
                    marca.Descricao = "DIVERSOS";
                    marca.Ativo = true;
                    marca.Excluido = false;

                    db.Marca.Add(marca);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Creates seven payment types with Ordem 0 to 6, each linked to a revenue account found by
        /// its description. Only Dinheiro has Troco on. Crediário is the only one with AVista off.
        /// Boleto is the only one created inactive. All seven are written by a single SaveChanges.
        /// </summary>
        static bool Pagamento()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.TipoPagamento.Count() <= 0)
                {

                    // Loads every account into memory and matches descriptions with
                    // FirstOrDefault. If Contas did not write "A vista" or "A prazo", ?.Id yields
                    // null, and the types are saved with a null ContaId instead of failing.
                    var contas = db.Conta.ToList();

                    var contaVista = contas.FirstOrDefault(c => c.Descricao == "A vista")?.Id;
                    var contaPrazo = contas.FirstOrDefault(c => c.Descricao == "A prazo")?.Id;


                    TipoPagamento pagamento = new TipoPagamento();
                    pagamento.Guid = Guid.NewGuid();
                    pagamento.DataCadastro = DateTime.Now;
                    pagamento.Descricao = "Dinheiro";
                    pagamento.Ativo = true;
                    pagamento.Excluido = false;
                    pagamento.AVista = true;
                    pagamento.Troco = true;
                    // Cartao Credito and Cartao Debito below share Tipo Cartao and differ only in
                    // description, Ordem and tPag.
                    pagamento.Tipo = Data.Enuns.MeioPagamento.Tipo.Dinheiro;
                    pagamento.Ordem = 0;
                    pagamento.tPag = "01";
                    pagamento.ContaId = contaVista;

                    db.TipoPagamento.Add(pagamento);

                    TipoPagamento pagamento1 = new TipoPagamento();
                    pagamento1.Guid = Guid.NewGuid();
                    pagamento1.DataCadastro = DateTime.Now;
                    pagamento1.Descricao = "Cartao Credito";
                    pagamento1.Ativo = true;
                    pagamento1.Excluido = false;
                    pagamento1.AVista = true;
                    pagamento1.Troco = false;
                    pagamento1.Tipo = Data.Enuns.MeioPagamento.Tipo.Cartao;
                    pagamento1.Ordem = 1;
                    pagamento1.tPag = "03";
                    pagamento1.ContaId = contaVista;

                    db.TipoPagamento.Add(pagamento1);

                    TipoPagamento pagamento2 = new TipoPagamento();
                    pagamento2.Guid = Guid.NewGuid();
                    pagamento2.DataCadastro = DateTime.Now;
                    pagamento2.Descricao = "Cartao Debito";
                    pagamento2.Ativo = true;
                    pagamento2.Excluido = false;
                    pagamento2.AVista = true;
                    pagamento2.Troco = false;
                    pagamento2.Tipo = Data.Enuns.MeioPagamento.Tipo.Cartao;
                    pagamento2.Ordem = 2;
                    pagamento2.tPag = "04";
                    pagamento2.ContaId = contaVista;

                    db.TipoPagamento.Add(pagamento2);

                    TipoPagamento pagamento3 = new TipoPagamento();
                    pagamento3.Guid = Guid.NewGuid();
                    pagamento3.DataCadastro = DateTime.Now;
                    pagamento3.Descricao = "Pix";
                    pagamento3.Ativo = true;
                    pagamento3.Excluido = false;
                    pagamento3.AVista = true;
                    pagamento3.Troco = false;
                    pagamento3.Tipo = Data.Enuns.MeioPagamento.Tipo.Pix;
                    pagamento3.Ordem = 3;
                    pagamento3.tPag = "20";
                    pagamento3.ContaId = contaVista;

                    db.TipoPagamento.Add(pagamento3);

                    TipoPagamento pagamento4 = new TipoPagamento();
                    pagamento4.Guid = Guid.NewGuid();
                    pagamento4.DataCadastro = DateTime.Now;
                    pagamento4.Descricao = "Boleto";
                    pagamento4.Ativo = false;
                    pagamento4.Excluido = false;
                    pagamento4.AVista = true;
                    pagamento4.Troco = false;
                    pagamento4.Tipo = Data.Enuns.MeioPagamento.Tipo.Boleto;
                    pagamento4.Ordem = 4;
                    pagamento4.tPag = "15";
                    // Boleto and Crediário point at the "A prazo" account. The other five types
                    // use "A vista".
                    pagamento4.ContaId = contaPrazo;

                    db.TipoPagamento.Add(pagamento4);

                    TipoPagamento pagamento5 = new TipoPagamento();
                    pagamento5.Guid = Guid.NewGuid();
                    pagamento5.DataCadastro = DateTime.Now;
                    pagamento5.Descricao = "Crediário";
                    pagamento5.Ativo = true;
                    pagamento5.Excluido = false;
                    pagamento5.AVista = false;
                    pagamento5.Troco = false;
                    pagamento5.Tipo = Data.Enuns.MeioPagamento.Tipo.Crediario;
                    pagamento5.Ordem = 5;
                    pagamento5.tPag = "05";
                    pagamento5.ContaId = contaPrazo;

                    db.TipoPagamento.Add(pagamento5);

                    TipoPagamento pagamento6 = new TipoPagamento();
                    pagamento6.Guid = Guid.NewGuid();
                    pagamento6.DataCadastro = DateTime.Now;
                    pagamento6.Descricao = "Crédito";
                    pagamento6.Ativo = true;
                    pagamento6.Excluido = false;
                    pagamento6.AVista = true;
                    pagamento6.Troco = false;
                    pagamento6.Tipo = Data.Enuns.MeioPagamento.Tipo.Credito;
                    pagamento6.Ordem = 6;
                    pagamento6.tPag = "06";
                    pagamento6.ContaId = contaVista;

                    db.TipoPagamento.Add(pagamento6);


                    // The seven rows are committed together. A result of 0 returns false and
                    // leaves the table empty for the next run.
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes three active units, UN, KG and LT, in one SaveChanges call.
        /// </summary>
        static bool Unidade()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Unidade.Count() <= 0)
                {

                    Unidade unidade = new Unidade();
                    unidade.Guid = Guid.NewGuid();
                    unidade.DataCadastro = DateTime.Now;
                    unidade.Descricao = "UN";
                    unidade.Ativo = true;
                    unidade.Excluido = false;

                    db.Unidade.Add(unidade);

                    Unidade unidade1 = new Unidade();
                    unidade1.Guid = Guid.NewGuid();
                    unidade1.DataCadastro = DateTime.Now;
                    unidade1.Descricao = "KG";
                    unidade1.Ativo = true;
                    unidade1.Excluido = false;

                    db.Unidade.Add(unidade1);

                    Unidade unidade2 = new Unidade();
                    unidade2.Guid = Guid.NewGuid();
                    unidade2.DataCadastro = DateTime.Now;
                    unidade2.Descricao = "LT";
                    unidade2.Ativo = true;
                    unidade2.Excluido = false;

                    db.Unidade.Add(unidade2);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes seven options, all with Valor 0. The first four have Quarto on and the last three
        /// have it off. Nothing links them to rooms here, and Quarto below clears each room's
        /// Opcionais.
        /// </summary>
        static bool Opcional()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Opcional.Count() <= 0)
                {

                    Opcional opcional = new Opcional();
                    opcional.Guid = Guid.NewGuid();
                    opcional.DataCadastro = DateTime.Now;
                    opcional.Descricao = "Televisão";
                    opcional.Quarto = true;
                    opcional.Valor = 0;
                    opcional.Ativo = true;
                    opcional.Excluido = false;

                    db.Opcional.Add(opcional);

                    Opcional opcional1 = new Opcional();
                    opcional1.Guid = Guid.NewGuid();
                    opcional1.DataCadastro = DateTime.Now;
                    opcional1.Descricao = "Arcondionado";
                    opcional1.Quarto = true;
                    opcional1.Valor = 0;
                    opcional1.Ativo = true;
                    opcional1.Excluido = false;

                    db.Opcional.Add(opcional1);

                    Opcional opcional2 = new Opcional();
                    opcional2.Guid = Guid.NewGuid();
                    opcional2.DataCadastro = DateTime.Now;
                    opcional2.Descricao = "Frigobar";
                    opcional2.Quarto = true;
                    opcional2.Valor = 0;
                    opcional2.Ativo = true;
                    opcional2.Excluido = false;

                    db.Opcional.Add(opcional2);

                    Opcional opcional3 = new Opcional();
                    opcional3.Guid = Guid.NewGuid();
                    opcional3.DataCadastro = DateTime.Now;
                    opcional3.Descricao = "Rede";
                    opcional3.Quarto = true;
                    opcional3.Valor = 0;
                    opcional3.Ativo = true;
                    opcional3.Excluido = false;

                    db.Opcional.Add(opcional3);

                    Opcional opcional4 = new Opcional();
                    opcional4.Guid = Guid.NewGuid();
                    opcional4.DataCadastro = DateTime.Now;
                    opcional4.Descricao = "Café da manhhã";
                    opcional4.Quarto = false;
                    opcional4.Valor = 0;
                    opcional4.Ativo = true;
                    opcional4.Excluido = false;

                    db.Opcional.Add(opcional4);

                    Opcional opcional5 = new Opcional();
                    opcional5.Guid = Guid.NewGuid();
                    opcional5.DataCadastro = DateTime.Now;
                    opcional5.Descricao = "Almoço";
                    opcional5.Quarto = false;
                    opcional5.Valor = 0;
                    opcional5.Ativo = true;
                    opcional5.Excluido = false;

                    db.Opcional.Add(opcional5);

                    Opcional opcional6 = new Opcional();
                    opcional6.Guid = Guid.NewGuid();
                    opcional6.DataCadastro = DateTime.Now;
                    opcional6.Descricao = "Jantar";
                    opcional6.Quarto = false;
                    opcional6.Valor = 0;
                    opcional6.Ativo = true;
                    opcional6.Excluido = false;

                    db.Opcional.Add(opcional6);


                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Opens one Caixa with a zero opening balance. Data and DataAbertura come from two
        /// separate DateTime.Now reads, so they can differ by a tick.
        /// </summary>
        static bool Caixa()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Caixa.Count() <= 0)
                {
                    Caixa caixa = new Caixa();
                    caixa.Guid = Guid.NewGuid();
                    caixa.Data = DateTime.Now;
                    caixa.DataAbertura = DateTime.Now;
                    caixa.SaldoInicial = 0;
                    // Looks the user up by login rather than taking the first row. If no user has
                    // the login "Admin", First throws and the step returns false even when other
                    // users exist.
                    caixa.UsuarioId = db.Usuario.First(x => x.Login == "Admin").Id;

                    db.Caixa.Add(caixa);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Creates one company with empty Fantasia and Razao, linked by Guid to a new Contato and a
        /// new Endereco. The contact and the address are each saved by their own SaveChanges before
        /// the company is added. If the final save returns 0 or throws, those two rows stay in
        /// their tables with no company pointing at them.
        /// </summary>
        static bool Empresa()
        {
            using var db = Banco.Conexao();

            try
            {
                if(db.Empresa.Count() <= 0)
                {
                    Empresa empresa = new Empresa();
                    empresa.Guid = Guid.NewGuid();
                    empresa.DataCadastro = DateTime.Now;
                    empresa.Fantasia = "";
                    empresa.Razao = "";
                    empresa.Ativo = true;
                    empresa.Excluido = false;
                    // The NF-e engine's environment, the one the Assistente's monitor works in (Config › Fiscal changes both).
                    empresa.Ambiente = (int)Dados.ACBrNFe.Config.Ambiente;

                    Contato contato = new Contato();
                    contato.Guid = Guid.NewGuid();
                    
                    db.Contato.Add(contato);
                    // The return value of this save is not checked. Only an exception stops the
                    // method here.
                    db.SaveChanges();

                    // The link is stored as the contact's Guid, not its Id, using the Guid
                    // generated two lines above.
                    empresa.ContatoGuid = contato.Guid;

                    Endereco end = new Endereco();
                    end.Guid = Guid.NewGuid();
                    db.Endereco.Add(end);
                    db.SaveChanges();

                    empresa.EnderecoGuid = end.Guid;

                    db.Empresa.Add(empresa);

                    // Only this last save decides the result. A later run sees a non-empty company
                    // table and returns true without adding anything.
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
            
        }

        /// <summary>
        /// Writes three tax profiles: Tributado, Substituido and Isento. Each fills its ICMS, NF-e
        /// CFOP, PIS, COFINS and IPI fields. Only Tributado has a nonzero ICMS rate, 20.5. All
        /// three share PIS and COFINS CST "49" and IPI CST "99", with zero rates and an empty
        /// IpiClasseEnquadramento.
        /// </summary>
        static bool Tributacao()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Tributacao.Count() <= 0)
                {

                    Data.Models.Tributacao trib1 = new Data.Models.Tributacao();
                    trib1.Guid = Guid.NewGuid();
                    trib1.DataCadastro = DateTime.Now;
                    trib1.Descricao = "Tributado";
                    trib1.Ativo = true;

                    // ICMS
                    trib1.Origem = 0;
                    trib1.IcmsCst = "102";
                    trib1.IcmsModalidade = 0;
                    // The m suffix makes 20.5 a decimal literal, so the rate is stored exactly as
                    // written.
                    trib1.IcmsAliquota = 20.5m;
                    trib1.IcmsAliquotaReducao = 0;
                    trib1.IcmsStModalidade = 4;
                    trib1.IcmsStAliquota = 0;
                    trib1.IcmsStAliquotaReducao = 0;

                    // NF-e
                    trib1.NFCeCfop = "5102";
                    trib1.NFeCfop = "5102";
                    trib1.NFeCfopFora = "6102";
                    trib1.NFeCfopDevolucao = "5202";
                    trib1.NFeCfopDevolucaoFora = "6202";

                    // PIS
                    trib1.PisCst = "49";
                    trib1.PisAliquota = 0;

                    // COFINS       
                    trib1.CofinsCst = "49";
                    trib1.CofinsAliquota = 0;

                    //IPI
                    trib1.IpiCst = "99";
                    trib1.IpiAliquota = 0;
                    trib1.IpiClasseEnquadramento = string.Empty;

                    db.Tributacao.Add(trib1);

                    Data.Models.Tributacao trib2 = new Data.Models.Tributacao();
                    trib2.Guid = Guid.NewGuid();
                    trib2.DataCadastro = DateTime.Now;
                    trib2.Descricao = "Substituido";
                    trib2.Ativo = true;

                    // ICMS
                    trib2.Origem = 0;
                    trib2.IcmsCst = "500";
                    trib2.IcmsModalidade = 0;
                    trib2.IcmsAliquota = 0;
                    trib2.IcmsAliquotaReducao = 0;
                    trib2.IcmsStModalidade = 4;
                    trib2.IcmsStAliquota = 0;
                    trib2.IcmsStAliquotaReducao = 0;

                    // NF-e
                    trib2.NFCeCfop = "5405";
                    // Substituido uses its own set of five CFOP strings, while Tributado and
                    // Isento share the same five.
                    trib2.NFeCfop = "5403";
                    trib2.NFeCfopDevolucao = "5411";
                    trib2.NFeCfopFora = "6403";
                    trib2.NFeCfopDevolucaoFora = "6411";

                    // PIS
                    trib2.PisCst = "49";
                    trib2.PisAliquota = 0;

                    // COFINS       
                    trib2.CofinsCst = "49";
                    trib2.CofinsAliquota = 0;

                    //IPI
                    trib2.IpiCst = "99";
                    trib2.IpiAliquota = 0;
                    trib2.IpiClasseEnquadramento = string.Empty;

                    db.Tributacao.Add(trib2);



                    Data.Models.Tributacao trib3 = new Data.Models.Tributacao();
                    trib3.Guid = Guid.NewGuid();
                    trib3.DataCadastro = DateTime.Now;
                    trib3.Descricao = "Isento";
                    // Isento is created inactive, so only the first two profiles are active after
                    // seeding.
                    trib3.Ativo = false;

                    // ICMS
                    trib3.Origem = 0;
                    trib3.IcmsCst = "400";
                    trib3.IcmsModalidade = 0;
                    trib3.IcmsAliquota = 0;
                    trib3.IcmsAliquotaReducao = 0;
                    trib3.IcmsStModalidade = 4;
                    trib3.IcmsStAliquota = 0;
                    trib3.IcmsStAliquotaReducao = 0;

                    // NF-e
                    trib3.NFCeCfop = "5102";
                    trib3.NFeCfop = "5102";
                    trib3.NFeCfopFora = "6102";
                    trib3.NFeCfopDevolucao = "5202";
                    trib3.NFeCfopDevolucaoFora = "6202";

                    // PIS
                    trib3.PisCst = "49";
                    trib3.PisAliquota = 0;

                    // COFINS       
                    trib3.CofinsCst = "49";
                    trib3.CofinsAliquota = 0;

                    //IPI
                    trib3.IpiCst = "99";
                    trib3.IpiAliquota = 0;
                    trib3.IpiClasseEnquadramento = string.Empty;

                    db.Tributacao.Add(trib3);


                    // All three profiles are written in one call.
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Writes one plan named "Standard" with Valor 200 and ValorCrianca 0. Quarto links every
        /// room it creates to the first plan row, which on a fresh database is this one.
        /// </summary>
        static bool Plano()
        {
            using var db = Banco.Conexao();

            try
            {

                if (db.Plano.Count() <= 0)
                {

                    Plano plano = new Plano();
                    plano.Guid = Guid.NewGuid();
                    plano.DataCadastro = DateTime.Now;
                    plano.Valor = 200;
                    plano.ValorCrianca = 0;
                    plano.Ativo = true;
                    plano.Descricao = "Standard";

                    db.Plano.Add(plano);

                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }

                    return false;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Creates ten rooms numbered 1 to 10, since i runs while i &lt; 11. Each room is described
        /// as "Ap", tied to the first plan and saved before the next is built. The method returns
        /// true after the loop whatever each SaveChanges returned. Only an exception gives false,
        /// and the rooms saved before it stay in the table.
        /// </summary>
        static bool Quarto()
        {
            using var db = Banco.Conexao();

            try
            {
                if (db.Quarto.Count() <= 0)
                {
                    for (int i = 1; i < 11; i++)
                    {
                        
                        Data.Models.Quarto quarto = new Data.Models.Quarto();
                        quarto.Guid = Guid.NewGuid();
                        quarto.DataCadastro = DateTime.Now;
                        // Clear is called on a freshly built room. If the model leaves Opcionais
                        // null, the call throws and the catch returns false before any room is
                        // saved.
                        quarto.Opcionais.Clear();
                        quarto.Numero = i;
                        quarto.Descricao = "Ap";
                        quarto.Ativo = true;
                        // The plan query runs once per room, ten times in all. With no plan row,
                        // First throws on the first room.
                        quarto.PlanoId = db.Plano.First().Id;

                        // The room was just constructed, so this check passes whenever the model's
                        // Id starts at 0. Otherwise the room is never added, but the loop still
                        // continues.
                        if(quarto.Id == 0)
                            db.Quarto.Add(quarto);

                        // Saving inside the loop commits the rooms one by one. A failure while
                        // saving room 6 leaves rooms 1 to 5 in the table, and the non-empty table
                        // then makes later calls skip this seeder.
                        db.SaveChanges();

                    }

                    return true;
                }

                return true;
            }
            catch
            {

                return false;
            }
        }
    }

}
