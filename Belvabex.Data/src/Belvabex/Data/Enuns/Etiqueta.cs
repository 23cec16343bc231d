/*
 * Groups label-printing enums for printer language, printer brand and label type; the class itself
 * holds no state.
 */
namespace Belvabex.Data.Enuns
{
	public class Etiqueta
	{
		public Etiqueta()
		{
		}

		public enum Linguagem
		{
			EPL,
			ZPL,
			PPLA,
			PPLB,
			Outras
		}

		public enum Marca
		{
			Zebra,
			Argox,
			Epson,
			Elgin,
			Lay,
			Outras
		}

		public enum Tipo
		{
			Especifica,
			A4,
			Termica
		}
	}
}
