/*
 * EF Core migration for the SQLite context that adds a required boolean column BackupAoSair to the
 * Config_Backup table in Up and removes it again in Down.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240930013851_ConfigBackupAoSair")]
    /// <inheritdoc />
    public partial class ConfigBackupAoSair : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the flag is stored as INTEGER; the false default
            // fills existing rows so they meet the NOT NULL rule.
            migrationBuilder.AddColumn<bool>(
                name: "BackupAoSair",
                table: "Config_Backup",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Undoes Up, and any values stored in the column are lost.
            migrationBuilder.DropColumn(
                name: "BackupAoSair",
                table: "Config_Backup");
        }
    }
}
