#pragma warning disable 1591

namespace Belvabex.Data.Migrations
{
    partial class Orcamento
    {
    }
}
