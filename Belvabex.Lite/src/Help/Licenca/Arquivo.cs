/*
 * Saves the license model to a file next to the executable and reads it back. Salvar writes
 * indented JSON encrypted by Util.Criptografar. Carregar decrypts the file with
 * Util.DeCriptografar and parses the JSON. Salvar reports a failure with a message box and false.
 * Carregar returns null when the file is missing, empty, undecryptable or unparsable, and it logs
 * only the last two cases.
 */
using Belvabex.Lite.Help.Licenca.Models;
using Newtonsoft.Json;
using Serilog;
using System.Windows.Forms;

namespace Belvabex.Lite.Help.Licenca
{
	public static class Arquivo
	{
		public static bool Salvar(Models.Licenca licenca)
		{
			try
			{
				var caminhoArquivo = Path.Combine(Application.StartupPath, "NewKey.dll");
				var jsonString = JsonConvert.SerializeObject(licenca, Formatting.Indented);
				var textoCriptografado = Util.Criptografar(JsonConvert.SerializeObject(licenca, Formatting.Indented));

				File.WriteAllText(caminhoArquivo, textoCriptografado);

				return true;
			}
			catch (Exception ex)
			{
				// Any failure from serializing, encrypting or writing ends here, so callers only
				// see false.
				MessageBox.Show("Erro ao gerar licença: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		public static Models.Licenca Carregar()
		{
			// A missing file gives an empty string, which skips decryption and returns null.
			var conteudo = LerConteudoDoArquivo(Path.Combine(Application.StartupPath, "NewKey.dll"));

			if (!string.IsNullOrEmpty(conteudo))
			{
				try
				{
					var textoDescriptografado = Util.DeCriptografar(conteudo);
					var jsonDeserializado = JsonConvert.DeserializeObject<Models.Licenca>(textoDescriptografado);

					return jsonDeserializado;
				}
				catch (Exception ex)
				{
					Log.Error(ex, ex.Message);
				}
			}

			return null;
		}

		static string LerConteudoDoArquivo(string filePath)
		{
			if (!File.Exists(filePath))
			{
				return "";
			}

			return File.ReadAllText(filePath);
		}
	}
}
