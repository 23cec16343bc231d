namespace Belvabex.Lite.Help.Tributacao
{
    /// <summary>A code and its description as the combos bind them (ValueMember "Numero", DisplayMember "DescricaoCompleta").</summary>
    public class j<TKey, TValue>
    {
        public j(TKey numero, TValue descricaoCompleta)
        {
            Numero = numero;
            DescricaoCompleta = descricaoCompleta;
        }

        public TKey Numero { get; }
        public TValue DescricaoCompleta { get; }
    }
}

namespace Belvabex.Lite.Help.Tributacao.Helper.Model
{
    /// <summary>The company's tax regime by its NF-e CRT code (Empresa.CRT).</summary>
    public enum EnumRegimeTributario
    {
        SimplesNacional = 1,
        SimplesNacionalExcessoSublimite = 2,
        Normal = 3
    }
}
