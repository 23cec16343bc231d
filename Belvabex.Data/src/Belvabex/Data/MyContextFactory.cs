using System;
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Migrations;
namespace Belvabex.Data
{
    /// <summary>
    /// Classe de conexão com a base de dados
    /// </summary>
    public class MyContextFactory : IDesignTimeDbContextFactory<MyContext>
    {
        /// <summary>
        /// Criação da base
        /// </summary>
        public MyContext CreateDbContext(string[] args)
        {
            var optionsBuilder = new DbContextOptionsBuilder<MyContext>();

            // Verbatim string keeps the line breaks and indentation inside the connection string;
            // TreatTinyAsBoolean maps tinyint columns to bool. The user and password come from the
            // environment (BELVABEX_DB_USER, BELVABEX_DB_PASSWORD), not from the code.
            string connectionString = $@"Server=127.0.0.1;
                     Database=belvabexdb;
                     User={Environment.GetEnvironmentVariable("BELVABEX_DB_USER")};
                     Password={Environment.GetEnvironmentVariable("BELVABEX_DB_PASSWORD")};
                     TreatTinyAsBoolean=true;
                     port=3306;CharSet=utf8;";

            // AutoDetect opens a connection to read the server version, so the database must be
            // reachable when the context is built, even at design time.
            optionsBuilder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
            return new MyContext(optionsBuilder.Options);
        }
    }
}
