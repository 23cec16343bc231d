using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Belvabex.Data.MyContext))]
    [Migration("20260428173606_VolumeNFe")]
    public partial class VolumeNFe : Migration
    {
    }
}
