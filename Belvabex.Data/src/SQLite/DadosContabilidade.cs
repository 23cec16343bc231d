using Microsoft.EntityFrameworkCore.Migrations;
namespace Belvabex.Data.Migrations.SQLite;

public partial class DadosContabilidade : Migration
{
    
}
