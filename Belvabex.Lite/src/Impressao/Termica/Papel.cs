/*
 * Lists the supported paper formats, each labelled with a Description attribute.
 */
namespace Belvabex.Lite.Impressao.Termica;

public class Papel
{
	public enum Tipo
	{
		[System.ComponentModel.Description("80mm")]
		Termica80mm = 0,
		[System.ComponentModel.Description("58mm")]
		Termica58mm = 1,
		[System.ComponentModel.Description("A4Modelo1")]
		A4Modelo1 = 2
	}
}
