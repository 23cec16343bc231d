/*
 * Exports product prices and does nothing when no token is configured. Each overload builds a list
 * of rows, writes it to the temp folder with Arquivo.Gerar and uploads that file with
 * FileUpload.Enviar using the token. Errors are logged, never thrown. The parameterless overload
 * sends the whole catalog; the other sends one product.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Integra.Api.ePrice.Arquivo;
using Belvabex.Integra.Api.ePrice.Metodos;
using Belvabex.Util;
using Serilog;
using System.Collections.Generic;

namespace Belvabex.Lite.Help.ePrice
{
	public static class Integracao
	{
		public static void Enviar()
		{
			if (!string.IsNullOrWhiteSpace(Dados.Config.EPriceToken))
			{
				try
				{
					var produtos = new List<ConteudoArquivo>();
					string diretorioCompleto;

					using (var bd = Banco.Conexao())
					{
						// Only active, non-deleted, non-scale products with Preco1 above zero are
						// sent, sorted by description.
						var produtosLinha = bd.Produto.Where(x => x.Balanca == false && x.Ativo == true && x.Excluido == false && x.Preco1 > 0).OrderBy(x => x.Descricao).ToList();

						// With no matching products, an empty list is still written and uploaded.
						if (produtosLinha.Count > 0)
						{
							foreach (var produto in produtosLinha)
							{
								var codigo = produto.Codigo;
								var promocao = Util.ValorPromocional(produto.Id);

								produtos.Add(new ConteudoArquivo()
								{
									Codigo = codigo,
									Descricao = produto.Descricao,
									Preco = (decimal)(promocao != null ? promocao.PrecoPromocao : produto.Preco1),
									PrecoOriginal = produto.Preco1,
									Promocao = promocao != null ? true : false
								});
							}
						}
					}

					diretorioCompleto = Arquivo.Gerar(produtos, Pastas.Temp);
					FileUpload.Enviar(Dados.Config.EPriceToken, diretorioCompleto);
				}
				catch (Exception ex)
				{
					Log.Error(ex.Message, ex);
				}
			}
		}

		public static void Enviar(Produto produto)
		{
			if (!string.IsNullOrWhiteSpace(Dados.Config.EPriceToken))
			{
				try
				{
					List<ConteudoArquivo> produtos = new List<ConteudoArquivo>();
					string diretorioCompleto;

					using (var bd = Banco.Conexao())
					{
						var codigo = produto.Codigo;
						// Only the promotion is looked up by Id. Code, description and price come
						// from the passed object as it is.
						var promocao = Util.ValorPromocional(produto.Id);

						produtos.Add(new ConteudoArquivo()
						{
							Codigo = codigo,
							Descricao = produto.Descricao,
							Preco = (decimal)(promocao != null ? promocao.PrecoPromocao : produto.Preco1),
							PrecoOriginal = produto.Preco1,
							Promocao = promocao != null ? true : false
						});
					}

					diretorioCompleto = Arquivo.Gerar(produtos, Pastas.Temp);
					FileUpload.Enviar(Dados.Config.EPriceToken, diretorioCompleto);
				}
				catch (Exception ex)
				{
					Log.Error(ex.Message, ex);
				}
			}
		}
	}
}
