/*
 * Migration that removes the column comment from FormaPagamentoEnum in the video_pagamento table,
 * and puts it back on rollback. Both directions keep the column's type, 128-character limit,
 * non-null rule and empty-string default unchanged, so only the comment differs between Up and
 * Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240603014622_PagamentoTEF")]
    public partial class PagamentoTEF : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each setting matches its old counterpart, so leaving out comment while giving
            // oldComment is what clears the stored comment text.
            migrationBuilder.AlterColumn<string>(
                name: "FormaPagamentoEnum",
                table: "video_pagamento",
                type: "varchar(128) CHARACTER SET utf8mb4",
                maxLength: 128,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "varchar(128) CHARACTER SET utf8mb4",
                oldMaxLength: 128,
                oldDefaultValue: "",
                oldComment: "Visa, Mastercard, Elo");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirror of Up: comment restores the earlier text, and no oldComment is given because
            // Up left the column without one.
            migrationBuilder.AlterColumn<string>(
                name: "FormaPagamentoEnum",
                table: "video_pagamento",
                type: "varchar(128) CHARACTER SET utf8mb4",
                maxLength: 128,
                nullable: false,
                defaultValue: "",
                comment: "Visa, Mastercard, Elo",
                oldClrType: typeof(string),
                oldType: "varchar(128) CHARACTER SET utf8mb4",
                oldMaxLength: 128,
                oldDefaultValue: "");
        }
    }
}
