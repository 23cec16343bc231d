namespace Belvabex.Data.Migrations;

using Microsoft.EntityFrameworkCore.Migrations;

/// <inheritdoc />
public partial class ClienteComanda : Migration
{
}
