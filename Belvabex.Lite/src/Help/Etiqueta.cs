/*
 * Settable data holder with no behaviour of its own: a Guid, a Modelo number, three enum values,
 * decimal Largura and Altura, a column count, a Campos string and a Selecionada flag.
 */
using System;

namespace Belvabex.Lite.Help
{
    public class Etiqueta
    {
        public Guid Guid { get; set; }
        public int Modelo { get; set; }
        public Data.Enuns.Etiqueta.Linguagem Linguagem { get; set; }
        public Data.Enuns.Etiqueta.Marca Marca { get; set; }
        public Data.Enuns.Etiqueta.Tipo Tipo { get; set; }
        public decimal Largura { get; set; }
        public decimal Altura { get; set; }
        public int Colunas { get; set; }
        public string Campos { get; set; }
        public bool Selecionada { get; set; }
    }
}
