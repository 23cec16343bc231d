using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations {
    [DbContext(typeof(MyContext))]
    [Migration("20260925115406_CNPJKey")]
    public partial class CNPJKey : Migration {
        protected override void Up(MigrationBuilder migrationBuilder) {
            migrationBuilder.AddColumn<string>("LicencaCNPJ", "Empresa", "VARCHAR(13)", default(bool?), default(int?), false, null, false, "", null, null, default(bool?), null, "utf8_general_ci", default(int?), default(int?), default(bool?)).Annotation("MySql:CharSet", "utf8");
            migrationBuilder.AddColumn<string>("LicencaKey", "Empresa", "VARCHAR(40)", default(bool?), default(int?), false, null, false, "", null, null, default(bool?), null, "utf8_general_ci", default(int?), default(int?), default(bool?)).Annotation("MySql:CharSet", "utf8");
        }
        protected override void Down(MigrationBuilder migrationBuilder) {
            migrationBuilder.DropColumn("LicencaCNPJ", "Empresa", null);
            migrationBuilder.DropColumn("LicencaKey", "Empresa", null);
        }
    }
}
