/*
 * Gives the partial Transferencia migration an explicit public parameterless constructor that adds
 * no work.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Belvabex.Data.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class Transferencia : Migration
    {
        /// <summary>
        /// Only the Migration base constructor runs; nothing is set here.
        /// </summary>
        public Transferencia()
        {
        }
    }
}
