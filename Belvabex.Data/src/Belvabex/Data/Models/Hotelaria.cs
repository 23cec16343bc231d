/*
 * Lodging records held as property bags with no logic. Opcional is linked to Plano and to Quarto
 * through explicit join rows. The ForeignKey attributes on those rows tie each navigation to its
 * int key. Other links, such as ReservaId, QuartoId, PlanoId and HospedeId, are bare ints. Each
 * side of a many-to-many keeps its own list, so adding a join row to Opcional.Planos does not by
 * itself put it in Plano.Opcionais.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belvabex.Data.Models
{
    public partial class Acompanhante
    {
        public int Id { get; set; }
        /// <summary>
        /// The flag lives on the row, so a row with Excluido set is still present in any collection
        /// that holds it.
        /// </summary>
        public bool Excluido { get; set; }
        /// <summary>
        /// A bare int; nothing keeps it equal to the Id of the Reserva whose Acompanhante list
        /// holds this object.
        /// </summary>
        public int ReservaId { get; set; }
    }
    public partial class Opcional
    {
        /// <summary>
        /// Both lists start empty rather than null, so Add works at once on a new instance, though
        /// a setter can still replace either one with null.
        /// </summary>
        public Opcional() { Planos = new List<OpcionalPlano>(); Quartos = new List<OpcionalQuarto>(); }
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public decimal Valor { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// A bool with the same name as the Quarto class; it is separate from the Quartos
        /// collection, and nothing ties the flag to whether that list has rows.
        /// </summary>
        public bool Quarto { get; set; }
        public bool Ativo { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// The collections hold join rows, not Plano or Quarto objects, so reaching a plan means
        /// going through each row's Plano property.
        /// </summary>
        public ICollection<OpcionalPlano> Planos { get; set; }
        public ICollection<OpcionalQuarto> Quartos { get; set; }
    }
    public partial class Plano
    {
        /// <summary>
        /// Starts Opcionais empty so join rows can be added at once.
        /// </summary>
        public Plano() { Opcionais = new List<OpcionalPlano>(); }
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// A separate decimal from Valor; neither is derived from the other.
        /// </summary>
        public decimal ValorCrianca { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Ativo { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public ICollection<OpcionalPlano> Opcionais { get; set; }
    }
    public partial class Quarto
    {
        /// <summary>
        /// Starts Opcionais empty so join rows can be added at once.
        /// </summary>
        public Quarto() { Opcionais = new List<OpcionalQuarto>(); }
        public int Id { get; set; }
        public bool Excluido { get; set; }
        /// <summary>
        /// The same nested enum type as QuartoHistorico.Status, so values copy across without
        /// conversion.
        /// </summary>
        public Enuns.StatusQuarto.Status Status { get; set; }
        public Guid Guid { get; set; }
        public DateTime DataCadastro { get; set; }
        public ICollection<OpcionalQuarto> Opcionais { get; set; }
        /// <summary>
        /// A plain int separate from Id, with no uniqueness check in the class.
        /// </summary>
        public int Numero { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        /// <summary>
        /// A bare int with no Plano navigation beside it, so the plan can only be found by this
        /// number.
        /// </summary>
        public int PlanoId { get; set; }
    }
    public partial class QuartoHistorico
    {
        public int Id { get; set; }
        public bool Excluido { get; set; }
        public Enuns.StatusQuarto.Status Status { get; set; }
    }
    public partial class Reserva
    {
        /// <summary>
        /// Starts the Acompanhante list empty so companions can be added at once.
        /// </summary>
        public Reserva() { Acompanhante = new List<Acompanhante>(); }
        public int Id { get; set; }
        public bool Cancelada { get; set; }
        /// <summary>
        /// Each amount is stored on its own and none is computed from the others, so setting
        /// ValorDesconto to 10 leaves ValorTotal as it was.
        /// </summary>
        public decimal ValorQuartos { get; set; }
        public decimal ValorSubtotal { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorCriancas { get; set; }
        public decimal ValorConsumo { get; set; }
        /// <summary>
        /// Checkin and Checkout are independent flags, not derived from the dates, so both can be
        /// true or both false.
        /// </summary>
        public bool Checkout { get; set; }
        public bool Checkin { get; set; }
        public int HospedeId { get; set; }
        public string HospedeNome { get; set; }
        /// <summary>
        /// Both dates are non-nullable, and nothing checks that DataCheckout comes after
        /// DataCheckin.
        /// </summary>
        public DateTime DataCheckin { get; set; }
        public DateTime DataCheckout { get; set; }
        public string Descricao { get; set; }
        public int QuartoId { get; set; }
        /// <summary>
        /// A singular name on a collection; each element also carries its own ReservaId.
        /// </summary>
        public ICollection<Acompanhante> Acompanhante { get; set; }
        public int Codigo { get; set; }
        public DateTime DataCadastro { get; set; }
        public string HospedeCpf { get; set; }
        public string Celular { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Confirmada, the nullable ConfirmadaData and the non-nullable ConfirmadaUsuarioId are set
        /// separately, and nothing in the class keeps them consistent.
        /// </summary>
        public bool Confirmada { get; set; }
        public DateTime? ConfirmadaData { get; set; }
        public int ConfirmadaUsuarioId { get; set; }
    }
    public partial class ReservaItem
    {
        public int Id { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// ValorTotal is not computed from Valor and Quantidade: with Valor 50 and Quantidade 2,
        /// ValorSubtotal and ValorTotal stay at whatever was last set.
        /// </summary>
        public decimal Valor { get; set; }
        public decimal ValorSubtotal { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorTotal { get; set; }
        public int ReservaId { get; set; }
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public decimal Quantidade { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Non-nullable, so an item that was never cancelled still carries a date,
        /// DateTime.MinValue on a new instance.
        /// </summary>
        public DateTime CanceladoData { get; set; }
        public int CanceladoUsuarioId { get; set; }
        public int UsuarioId { get; set; }
        public string Obs { get; set; }
    }
    /// <summary>Join rows of the many-to-many Opcional–Plano (table OpcionalPlano; key set in the contexts).</summary>
    public partial class OpcionalPlano
    {
        /// <summary>
        /// Neither key is nullable, so every join row must point at one Opcional and one Plano.
        /// </summary>
        public int OpcionaisId { get; set; }
        public int PlanosId { get; set; }
        /// <summary>
        /// Each ForeignKey attribute names the int property holding that navigation's key, so
        /// Opcional uses OpcionaisId and Plano uses PlanosId despite the plural names.
        /// </summary>
        [ForeignKey(nameof(OpcionaisId))] public Opcional Opcional { get; set; }
        [ForeignKey(nameof(PlanosId))] public Plano Plano { get; set; }
    }
    /// <summary>Join rows of the many-to-many Opcional–Quarto (table OpcionalQuarto; key set in the contexts).</summary>
    public partial class OpcionalQuarto
    {
        public int OpcionaisId { get; set; }
        public int QuartosId { get; set; }
        /// <summary>
        /// Same pairing as in OpcionalPlano: Opcional is keyed by OpcionaisId and Quarto by
        /// QuartosId.
        /// </summary>
        [ForeignKey(nameof(OpcionaisId))] public Opcional Opcional { get; set; }
        [ForeignKey(nameof(QuartosId))] public Quarto Quarto { get; set; }
    }
}
