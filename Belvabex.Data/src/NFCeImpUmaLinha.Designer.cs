using Belvabex.Data.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class NFCeImpUmaLinha : Migration
    {
        public NFCeImpUmaLinha()
        {
        }
    }
}
