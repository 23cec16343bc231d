namespace Belvabex.Data.Migrations
{
	using Microsoft.EntityFrameworkCore.Infrastructure;
	using Microsoft.EntityFrameworkCore.Migrations;

	[DbContext(typeof(MyContext))]
    [Migration("20240515034037_Producao")]
    public partial class Producao : Migration
	{
	}
}
