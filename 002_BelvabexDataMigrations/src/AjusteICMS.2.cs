#region

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

namespace Belvabex.Data.Migrations;

public partial class AjusteICMS: Migration
{
}
