/*
 * Holds the license state that is stored in encrypted form on disk. It starts with every feature
 * off, not blocked, 60 offline credits and default partner branding, which an online check can
 * replace.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Adm.Data.Banco.Models;

namespace Belvabex.Lite.Help.Licenca.Models
{
	public class Licenca
	{
		public bool LicencaPro { get; set; } = false;
		public bool Fiscal { get; set; } = false;
		public bool ControlePonto { get; set; } = false;
		public bool PDVDedicado { get; set; } = false;
		public bool TEF { get; set; } = false;

		/// <summary>
		/// Falls back to the fixed name only when NomeSistema is exactly empty. A null NomeSistema
		/// is returned unchanged.
		/// </summary>
		public string NomeSistemaPersonalizado { get { return Parceiro.NomeSistema == string.Empty ? "Belvabex" : Parceiro.NomeSistema; } }
		public Sistema Sistema { get; set; }
		public bool Bloqueado { get; set; } = false;

		public Parceiro Parceiro { get; set; } = new Parceiro()
		{
			Fantasia = "Belvabex Sistemas",
			Razao = "Belvabex Sistemas LTDA",
			CNPJ = "00000000000000",
			Site = "www.sistema.example",
			Email = "adm@sistema.example",
			Instagram = "sistema.erp",
			Youtube = "SistemaCanal",
			Whatsapp = "00000000000",
			Tipo = TipoParceiro.Nenhum
		};

		public string MotivoBloqueio { get; set; } = string.Empty;
		/// <summary>
		/// Reset to 60 by each online check and decremented by one per local update.
		/// </summary>
		public int CreditoOffline { get; set; } = 60;
	}
}
