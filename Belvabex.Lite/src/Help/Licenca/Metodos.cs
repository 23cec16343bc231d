/*
 * Keeps DadosLicenca.Dados, the shared in-memory license, up to date and writes it to disk through
 * Arquivo. ConsultarLocal fills it from the file. ConsultarOnline overwrites its flags, offline
 * credit and partner branding from the remote status and then saves. AtualizarAposPagamento
 * repeats the online check until a payment block clears. AtualizarCreditoLocal changes only the
 * file, not the in-memory copy.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Adm.Data.Banco.Models;
using Belvabex.Lite.Help.Licenca.Models;
using Belvabex.Lite.Zallarel;
using Serilog;

namespace Belvabex.Lite.Help.Licenca
{
	internal class Metodos
	{
		public static async Task<bool> ConsultarLocal()
		{
			var licenca = Arquivo.Carregar();
			if (licenca != null)
			{
				// Replaces the whole shared object, so any unsaved in-memory changes are dropped.
				DadosLicenca.Dados = licenca;
				return true;
			}
			return false;
		}

		public static async Task<(bool, string?)> ConsultarOnline(string key, string? chaveLicenca = null)
		{
			try
			{
				key = Util.LimparMascara(key.Trim());

				var status = await Zallarel.Metodos.ConsultarStatus(key, chaveLicenca);
				if (status.Item1)
				{
					// Only the exact status "bloqueada" blocks; any other value unblocks.
					DadosLicenca.Dados.Bloqueado = status.Item2.Status == "bloqueada";
					DadosLicenca.Dados.MotivoBloqueio = status.Item2.MotivoBloqueio != null ? status.Item2.MotivoBloqueio : string.Empty;

					// Any plan name other than exactly "Free" counts as pro.
					DadosLicenca.Dados.LicencaPro = status.Item2.Plano.Nome != "Free";
					
					// Add-ons with other codes are ignored. A flag whose code is missing from the
					// list keeps its previous value.
					foreach (var addon in status.Item2.Addons)
					{
						if (addon.Codigo == "fiscal")
						{
							DadosLicenca.Dados.Fiscal = addon.Ativo;
						}
						else if (addon.Codigo == "controle_de_ponto")
						{
							DadosLicenca.Dados.ControlePonto = addon.Ativo;
						}
						else if (addon.Codigo == "pdv_dedicado")
						{
							DadosLicenca.Dados.PDVDedicado = addon.Ativo;
						}
						else if (addon.Codigo == "tef")
						{
							DadosLicenca.Dados.TEF = addon.Ativo;
						}
					}

					// Every successful check resets the offline credit to 60, undoing the
					// decrements made by AtualizarCreditoLocal.
					DadosLicenca.Dados.CreditoOffline = 60;

					Parceiro parceiro = new Parceiro()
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

					// With no personalization the defaults stay, with Tipo Nenhum. With
					// personalization, null fields become empty strings rather than defaults.
					// Fantasia, Razao and CNPJ are never overridden.
					if (status.Item2.Parceiro != null && status.Item2.Parceiro.Personalizacao != null)
					{
						parceiro.Site = status.Item2.Parceiro.Personalizacao.Site ?? string.Empty;
						parceiro.Email = status.Item2.Parceiro.Personalizacao.Email ?? string.Empty;
						parceiro.Instagram = status.Item2.Parceiro.Personalizacao.Instagram ?? string.Empty;
						parceiro.Youtube = status.Item2.Parceiro.Personalizacao.Youtube ?? string.Empty;
						parceiro.Whatsapp = status.Item2.Parceiro.Personalizacao.Whatsapp ?? string.Empty;

						parceiro.Cor = status.Item2.Parceiro.Personalizacao.Cor1 ?? string.Empty;
						parceiro.CorSecundaria = status.Item2.Parceiro.Personalizacao.Cor2 ?? string.Empty;
						parceiro.Tipo = TipoParceiro.Leigo;

						if (!string.IsNullOrEmpty(status.Item2.Parceiro.Personalizacao.LogoUrl))
						{
							// The logo is downloaded only when a URL is given. A download
							// exception falls through to the catch, and then nothing is saved.
							parceiro.Logo = await ImageDownloader.DownloadImageAsBytesAsync(status.Item2.Parceiro.Personalizacao.LogoUrl);
						}
					}

					DadosLicenca.Dados.Parceiro = parceiro;

					if (Arquivo.Salvar(DadosLicenca.Dados))
					{
						return (true, "");
					}
					else
					{
						return (false, "Falha ao salvar o arquivo");
					}
				}
				else
				{
					// A refused query drops every feature flag but keeps Bloqueado, MotivoBloqueio
					// and Parceiro as they were. The save result is ignored, and the service's
					// message is returned.
					DadosLicenca.Dados.Fiscal = false;
					DadosLicenca.Dados.ControlePonto = false;
					DadosLicenca.Dados.PDVDedicado = false;
					DadosLicenca.Dados.TEF = false;
					DadosLicenca.Dados.LicencaPro = false;
					DadosLicenca.Dados.CreditoOffline = 60;

					Arquivo.Salvar(DadosLicenca.Dados);

					return (false, status.Item3);
				}
			}
			catch (Exception ex)
			{
				return (false, ex.Message);
			}
		}

		public static async Task<bool> AtualizarAposPagamento(string key)
		{
			// Waits are added before each attempt: 0, then 3 s, then 6 s, so all three calls fit
			// in about 9 s plus call time.
			var delays = new[] { 0, 3000, 6000 };
			foreach (var delay in delays)
			{
				if (delay > 0)
				{
					await Task.Delay(delay);
				}

				var resultado = await ConsultarOnline(key);

				if (resultado.Item1)
				{
					// Only a block with reason "inadimplencia" makes it retry. Unblocked returns
					// true. Blocked for "fraude", for example, stops at once and returns false.
					var ficouLiberado = !DadosLicenca.Dados.Bloqueado || DadosLicenca.Dados.MotivoBloqueio != "inadimplencia";
					if (ficouLiberado) return !DadosLicenca.Dados.Bloqueado;
				}
				else
				{
					Log.Warning("Falha ao atualizar a licença após o pagamento: {Erro}", resultado.Item2);
				}
			}
			return false;
		}

		public static string ChaveCliente()
		{
			var empresa = Dados.Empresa;
			if (empresa == null)
			{
				return string.Empty;
			}
			// LicencaCNPJ is used when it is non-empty, otherwise CNPJ, otherwise an empty string.
			return string.IsNullOrEmpty(empresa.LicencaCNPJ) ? empresa.CNPJ ?? string.Empty : empresa.LicencaCNPJ;
		}

		public static async void AtualizarCreditoLocal()
		{
			try
			{
				var cred = Arquivo.Carregar();
				if (cred != null)
				{
					// Each call uses up one of the 60 credits stored on disk.
					cred.CreditoOffline -= 1;
					Arquivo.Salvar(cred);
				}
			}
			catch { }
		}
	}
}
