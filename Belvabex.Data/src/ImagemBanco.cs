/*
 * Entity Framework Core migration that swaps the text column FotoQrCode on Belvabex for a nullable
 * binary column ImagemBanco, and adds the same column to Pessoa. Down reverses both steps.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20241107182555_ImagemBanco")]
    public partial class ImagemBanco : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "FotoQrCode",
                table: "Belvabex");

            // Nullable, so existing rows get NULL and need no default.
            migrationBuilder.AddColumn<byte[]>(
                name: "ImagemBanco",
                table: "Pessoa",
                type: "longblob",
                nullable: true);

            migrationBuilder.AddColumn<byte[]>(
                name: "ImagemBanco",
                table: "Belvabex",
                type: "longblob",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ImagemBanco",
                table: "Pessoa");

            migrationBuilder.DropColumn(
                name: "ImagemBanco",
                table: "Belvabex");

            // Restored as an empty utf8mb4 varchar of up to 10000 characters, so values removed by
            // Up do not come back.
            migrationBuilder.AddColumn<string>(
                name: "FotoQrCode",
                table: "Belvabex",
                type: "varchar(10000)",
                maxLength: 10000,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
