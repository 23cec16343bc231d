namespace Belvabex.Adm.Data.Banco.Enuns
{
    /// <summary>
    /// The vendor's products. The numbers are fixed: Belvabex Lite takes one from its command line
    /// (`Belvabex.Lite.exe 2` starts it as the PMS), and the Adm base stores them in Maquina.Sistema.
    /// </summary>
    public enum Sistema
    {
        Lite = 0,
        ERP = 1,
        PMS = 2,
        PDV = 3,
        ID = 4,
        Ponto = 5,
        Restaurante = 6,
        PET = 7,
        PetShop = 8,
        Prestadores = 9,
        Adm = 10,
        Belvabex = 11,
        BELVABEX = 12
    }
}
