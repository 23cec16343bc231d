// Stand-in for PayGo's PGWebLib (the native library behind a pinpad and PayGo's host) and the wrapper classes
// PGWLib, PW_Parameter and the E_PW* enums the code calls. It answers as the host would: a sale is approved, and
// needs confirmation, unless its amount ends in 51 cents or PAYGO_RECUSAR=1 is set in the environment, when the host
// refuses it. Every request and answer is written to the folder of the setting PAYGO_PASTA (./PayGo when unset).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Belvabex.Lite.TEF.PayGo.CustomObjects;
using Belvabex.Lite.TEF.PayGo.Enums;

namespace Belvabex.Lite.TEF.PayGo
{
    public class PGWLib
    {
        public static decimal ValorTransacao { get; set; }
        private static bool iniciado;
        private List<PW_Parameter> resultado = new List<PW_Parameter>();

        private static string Pasta
        {
            get
            {
                var p = System.Environment.GetEnvironmentVariable("PAYGO_PASTA");
                return string.IsNullOrEmpty(p) ? "PayGo" : p;
            }
        }

        private static void Registrar(string texto)
        {
            Directory.CreateDirectory(Pasta);
            File.AppendAllText(Path.Combine(Pasta, "pgweblib.log"), System.DateTime.Now.ToString("s") + " " + texto + "\n");
        }

        public static short PW_iInit() => PW_iInit(Pasta);

        /// <summary>
        /// This only sets a flag and logs. workingDir is not used, while PGWebLib keeps its
        /// configuration and files there.
        /// </summary>
        public static short PW_iInit(string workingDir)
        {
            iniciado = true;
            Registrar("PW_iInit " + workingDir);
            return (short)E_PWRET.PWRET_OK;
        }

        public int StartTransaction(E_PWOPER operacao, List<PW_Parameter> parametros)
        {
            Registrar("StartTransaction " + operacao + " " + string.Join(";", parametros.Select(x => x.parameterName + "=" + x.parameterValue)));
            resultado = new List<PW_Parameter>();
            if (!iniciado)
                return Responder((short)E_PWRET.PWRET_NOTINST, "PGWEBLIB NAO INICIADA");
            // Any operation other than a sale ends at once with OK and captures no data. PGWebLib
            // would instead ask for the operation's data, for example on the pinpad.
            if (operacao != E_PWOPER.PWOPER_SALE)
                return Responder((short)E_PWRET.PWRET_OK, "OPERACAO CONCLUIDA");

            var centavos = parametros.FirstOrDefault(x => x.parameterCode == (int)E_PWINFO.PWINFO_TOTAMNT)?.parameterValue ?? "0";
            long.TryParse(centavos, out long valor);
            if (valor <= 0 || valor % 100 == 51 || System.Environment.GetEnvironmentVariable("PAYGO_RECUSAR") == "1")
                return Responder((short)E_PWRET.PWRET_FROMHOST, "TRANSACAO NEGADA");

            var comprovante = $"COMPROVANTE TEF\nVENDA CREDITO\nVALOR: {valor / 100m:0.00}\nAUT: {valor:000000}";
            resultado.Add(new PW_Parameter(E_PWINFO.PWINFO_RCPTFULL.ToString(), (int)E_PWINFO.PWINFO_RCPTFULL, comprovante + "\nVIA CLIENTE"));
            resultado.Add(new PW_Parameter(E_PWINFO.PWINFO_RCPTMERCH.ToString(), (int)E_PWINFO.PWINFO_RCPTMERCH, comprovante + "\nVIA ESTABELECIMENTO"));
            resultado.Add(new PW_Parameter(E_PWINFO.PWINFO_PNDINSTVAL.ToString(), (int)E_PWINFO.PWINFO_PNDINSTVAL, "1"));
            return Responder((short)E_PWRET.PWRET_OK, "TRANSACAO APROVADA");
        }

        private int Responder(short ret, string mensagem)
        {
            resultado.Add(new PW_Parameter(E_PWINFO.PWINFO_RESULTMSG.ToString(), (int)E_PWINFO.PWINFO_RESULTMSG, mensagem));
            Registrar("Resposta " + ret + " " + mensagem);
            return ret;
        }

        public List<PW_Parameter> GetTransactionResult() => resultado;

        /// <summary>
        /// This only logs. Nothing reaches a host, and the result is always OK, even when no
        /// transaction is pending.
        /// </summary>
        public int ConfirmUndoNormalTransaction(E_PWCNF status, List<PW_Parameter> parametros)
        {
            Registrar("ConfirmUndoNormalTransaction " + status);
            return (short)E_PWRET.PWRET_OK;
        }

        public int ConfirmUndoPendingTransaction(E_PWCNF status, List<PW_Parameter> parametros)
        {
            Registrar("ConfirmUndoPendingTransaction " + status);
            return (short)E_PWRET.PWRET_OK;
        }
    }
}

namespace Belvabex.Lite.TEF.PayGo.CustomObjects
{
    public class PW_Parameter
    {
        public PW_Parameter(string parameterName, int parameterCode, string parameterValue)
        {
            this.parameterName = parameterName;
            this.parameterCode = parameterCode;
            this.parameterValue = parameterValue;
        }

        public string parameterName { get; set; }
        public int parameterCode { get; set; }
        public string parameterValue { get; set; }

        public override string ToString() => parameterName + " = " + parameterValue;
    }
}

namespace Belvabex.Lite.TEF.PayGo.Enums
{
    public enum E_PWOPER { PWOPER_NULL = 0, PWOPER_INSTALL = 1, PWOPER_ADMIN = 32, PWOPER_SALE = 33 }

    public enum E_PWRET { PWRET_OK = 0, PWRET_FROMHOST = -2599, PWRET_NOTINST = -2598, PWRET_CNFREQ = -2597, PWRET_PENDING = -2596, PWRET_TRNPEND = -2595, PWRET_MOREDATA = -2594 }

    public enum E_PWCNF { PWCNF_CNF_AUTO = 0x121, PWCNF_REV_ABORT = 0x31 }

    public enum E_PWINFO
    {
        PWINFO_POSID = 17, PWINFO_AUTNAME = 21, PWINFO_AUTVER = 22, PWINFO_AUTDEV = 23, PWINFO_DESTTCPIP = 27,
        PWINFO_MERCHCNPJCPF = 28, PWINFO_AUTCAP = 36, PWINFO_TOTAMNT = 37, PWINFO_CURRENCY = 38, PWINFO_RESULTMSG = 66,
        PWINFO_RCPTFULL = 83, PWINFO_RCPTMERCH = 84, PWINFO_CNFREQMSG = 116, PWINFO_PNDINSTVAL = 200, PWINFO_PNDAUTHSYST = 201,
        PWINFO_PNDVIRTMERCH = 202, PWINFO_PNDREQNUM = 203, PWINFO_PNDAUTLOCREF = 204, PWINFO_PNDAUTEXTREF = 205,
        PWINFO_REVERSAL = 206, PWINFO_DISPMSG = 207, PWINFO_DISPMENU = 208, PWINFO_NFCEMERCHADDR = 209, PWINFO_RCPTCHSHORT = 210,
        PWINFO_RCPTCUST = 211, PWINFO_RCPTVIA = 212, PWINFO_RCPTPRN = 213,
        PWINFO_USINGPINPAD = 32513, PWINFO_DSPQRPREF = 32592
    }
}
