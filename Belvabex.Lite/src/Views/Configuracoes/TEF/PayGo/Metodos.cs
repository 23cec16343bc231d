/*
 * Runs the payment terminal library's operations (initialization, installation, the admin menu and
 * sales) from the UI, through one static class with shared state. FluxoInit must run first: it
 * creates the shared library instance and initializes it once. Each operation then rebuilds the
 * mandatory parameter list, adds its own parameters and starts a transaction. It reads back the
 * result list, shows or stores a message chosen by the return code, and settles pending results
 * through a confirmation dialog and ConfirmUndoTransaction. Receipt texts found in results are
 * reformatted and sent to the configured printer.
 */
using System.Text.RegularExpressions;
using Belvabex.Lite.TEF.PayGo;
using Belvabex.Lite.TEF.PayGo.CustomObjects;
using Belvabex.Lite.TEF.PayGo.Enums;

namespace Belvabex.Lite.Views.Configuracoes.TEF.PayGo
{
    public static class Metodos
    {
        /// <summary>
        /// Shared library instance, created by FluxoInit. IniciarInstalacao, IniciarTransacaoVenda
        /// and ConfirmUndoTransaction check it for null before using it.
        /// </summary>
        public static PGWLib pgWebLib = null;
        /// <summary>
        /// Return code of the last PW_iInit call, kept only to decide whether initialization
        /// succeeded.
        /// </summary>
        private static short _ret;
        private static short? _retExecTransac;
        /// <summary>
        /// Guards FluxoInit so that later calls return true at once, without creating a new
        /// instance or initializing again.
        /// </summary>
        private static bool pgWebLibIniciada = false;
        /// <summary>
        /// Result list of the last IniciarTransacaoVenda call. It is public so callers can pass it
        /// to VerificarConfirmarTransacao or VerificarCancelarTransacao afterwards.
        /// </summary>
        public static List<PW_Parameter> parametrosTransacaoVenda;
        /// <summary>
        /// Parameters sent with the next transaction. ParametrosObrigatorios replaces this list at
        /// the start of every operation, so additions from a previous operation never carry over.
        /// </summary>
        private static List<PW_Parameter> lstParameters = new List<PW_Parameter>();

        /// <summary>
        /// Trimmed result message of the last sale transaction, or the not-started notice when the
        /// library is missing.
        /// </summary>
        public static string MensagemAtual { get; set; }

        /// <summary>
        /// Runs the blocking initialization on a task-pool thread and yields its success flag.
        /// </summary>
        public static Task<bool> FluxoInitAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                return FluxoInit();
            });
        }

        public static bool FluxoInit()
        {
            return FluxoInit(null, true);
        }

        public static bool FluxoInit(string workingDir)
        {
            return FluxoInit(workingDir, true);
        }

        /// <summary>
        /// Returns true only when PW_iInit reports PWRET_OK. With a null workingDir the overload
        /// without a directory is called. The controlaChamada argument is not read.
        /// </summary>
        public static bool FluxoInit(string workingDir, bool controlaChamada)
        {
            if (pgWebLibIniciada)
            {
                return true;
            }

            // The instance is created and the parameter list rebuilt before PW_iInit, so both
            // exist whatever the init result is.
            pgWebLib = new PGWLib();
            ParametrosObrigatorios();
            if (workingDir == null)
            {
                _ret = PGWLib.PW_iInit();
            }
            else
            {
                _ret = PGWLib.PW_iInit(workingDir);
            }

            // On failure the flag stays false, so the next FluxoInit call will try the whole
            // sequence again.
            if (_ret != (short)E_PWRET.PWRET_OK)
            {
                pgWebLibIniciada = false;
                return false;
            }
            else
            {
                pgWebLibIniciada = true;
                return true;
            }
        }


        /// <summary>
        /// Builds a fresh list holding the identification, capability and QR preference parameters
        /// that every operation sends first. Callers then append to it.
        /// </summary>
        private static void ParametrosObrigatorios()
        {
            lstParameters = new List<PW_Parameter>();
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_AUTNAME.ToString(), 21, "BelvabexERP"));
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_AUTVER.ToString(), 22, "1.0"));
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_AUTDEV.ToString(), 23, "Belvabex Sistemas LTDA"));
            int capabilities = 412;
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_AUTCAP.ToString(), 36, capabilities.ToString()));
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_DSPQRPREF.ToString(), 32592, "2"));
        }

        /// <summary>
        /// Returns -9999 when the library was never created. Otherwise it returns the
        /// StartTransaction code after showing the result and handling any pending confirmation.
        /// </summary>
        public static int IniciarInstalacao(IWin32Window owner)
        {
            // Runs before the null check, so the shared list is reset even when the method returns
            // -9999.
            ParametrosObrigatorios();
            if (pgWebLib == null)
                return -9999;

            // Operacao de instalacao
            E_PWOPER operation = E_PWOPER.PWOPER_INSTALL;

            // Parammetro de instalacao do PWNET e IP do Servidor Multiloja que esta rodando o conector
            // OBRIGATORIO - preenchimento forma texto em ascii
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_DESTTCPIP.ToString(), 27, (Properties.Settings.Default.tefIp + ":" + Properties.Settings.Default.tefPorta)));  // IP do servidor de Captura

            // Parammetro com o ponto de captura do PWNET
            // OBRIGATORIO - preenchimento forma texto em ascii
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_POSID.ToString(), 17, Properties.Settings.Default.tefPontoCaptura)); // Identificador do ponto de captura

            // Parammetro de controle de funcionamento do pinpad no PWNET
            // OBRIGATORIO - preenchimento forma texto em ascii
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_USINGPINPAD.ToString(), 32513, Properties.Settings.Default.tefPinpad ? "1" : "0")); // 0=Nao Usa PP / 1=Usa PP

            // The document number comes from the company data loaded elsewhere, not from the
            // terminal settings.
            lstParameters.Add(new PW_Parameter(
                E_PWINFO.PWINFO_MERCHCNPJCPF.ToString(), 28, Help.Dados.Empresa.CNPJ)); // CNPJ/CPF do estabelecimento

            // A copy of the list is passed, so later changes to lstParameters do not affect the
            // started transaction.
            int ret = pgWebLib.StartTransaction(operation, lstParameters.Cast<PW_Parameter>().ToList());
            List<PW_Parameter> transactionResult = pgWebLib.GetTransactionResult();

            string msgFinal;

            PW_Parameter pwMsg;
            // Picks which result field holds the message: code 116 when a confirmation is
            // required, code 66 otherwise. If the chosen field is absent, the fixed text below is
            // shown.
            if (ret == (short)E_PWRET.PWRET_CNFREQ)
            {
                // Se o método retornar PWRET_CNFREQ isto indica que uma confirmação é requerida, por tanto siga o fluxo de confirmação
                pwMsg = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == 116; });
            }
            else
            {
                pwMsg = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == 66; });
            }
            
            if (pwMsg != null)
            {
                msgFinal = pwMsg.parameterValue;
            }
            else
            {
                msgFinal = "TRANSACAO FINALIZADA";
            }

            // Carriage returns are turned into newlines so multi-line library messages break
            // correctly in the message box.
            MessageBox.Show(owner, msgFinal.Replace('\r', '\n'));

            // After a successful run, PWINFO_PNDINSTVAL equal to 1 means the result still has to
            // be confirmed or undone. A missing field skips this step. A non-numeric value makes
            // int.Parse throw.
            if (ret == (short)E_PWRET.PWRET_OK)
            {
                PW_Parameter pending = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDINSTVAL);
                if (pending != null && int.Parse(pending.parameterValue) == 1)
                {
                    // Starts as abort-reversal. This value goes to ConfirmUndoTransaction as a
                    // normal (non-pending) transaction.
                    E_PWCNF stConf = E_PWCNF.PWCNF_REV_ABORT;
                    new frmConfirmacao(ref stConf).ShowDialog();
                    ConfirmUndoTransaction(transactionResult, stConf);
                }
            }
            else
            {
                // PWRET_PENDING means an earlier transaction is still open. Its identifiers are
                // listed for the operator, with empty text for any missing field, and the chosen
                // status is then sent through the pending path.
                if (ret == (short)E_PWRET.PWRET_PENDING)
                {
                    PW_Parameter pwPNDAUTHSYST = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTHSYST; });
                    PW_Parameter pwPNDVIRTMERCH = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDVIRTMERCH; });
                    PW_Parameter pwPNDREQNUM = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDREQNUM; });
                    PW_Parameter pwPNDAUTLOCREF = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTLOCREF; });
                    PW_Parameter pwPNDAUTEXTREF = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTEXTREF; });
                    MessageBox.Show(owner, string.Format("Existe uma transação pendente:\nPNDAUTHSYST={0}\nPNDVIRTMERCH={1}\nPNDREQNUM={2}\nPNDAUTLOCREF={3}\nPNDAUTEXTREF={4}\nSerá necessário resolvê-la !!!",
                                                     pwPNDAUTHSYST == null ? "" : pwPNDAUTHSYST.parameterValue,
                                                     pwPNDVIRTMERCH == null ? "" : pwPNDVIRTMERCH.parameterValue,
                                                     pwPNDREQNUM == null ? "" : pwPNDREQNUM.parameterValue,
                                                     pwPNDAUTLOCREF == null ? "" : pwPNDAUTLOCREF.parameterValue,
                                                     pwPNDAUTEXTREF == null ? "" : pwPNDAUTEXTREF.parameterValue));

                    E_PWCNF stConf = E_PWCNF.PWCNF_REV_ABORT;
                    new frmConfirmacao(ref stConf).ShowDialog();
                    ConfirmUndoTransaction(transactionResult, stConf, true);
                }
            }

            return ret;
        }

        /// <summary>
        /// Looks for the two receipt fields, codes 83 and 84, and prints each one that exists,
        /// first 83 then 84. A result with neither prints nothing.
        /// </summary>
        private static void Imprimir(List<PW_Parameter> parametros)
        {
            // Verifica se existe as tags referentes as informacoes de impressão
            PW_Parameter pwPrint1 = parametros.Find(delegate (PW_Parameter item) { return item.parameterCode == 83; });
            PW_Parameter pwPrint2 = parametros.Find(delegate (PW_Parameter item) { return item.parameterCode == 84; });

            if (pwPrint1 != null)
            {
                // Each receipt goes through FormatarValor and is sent to the default receipt
                // printer from the settings, followed by a fixed control sequence.
                Impressao.Etiqueta.Util.EnviarStringParaImpressora(Properties.Settings.Default.nfceImpPadrao, FormatarValor(pwPrint1.parameterValue) + '\x1D' + "VA" + '\0');
            }
            if (pwPrint2 != null)
            {
                Impressao.Etiqueta.Util.EnviarStringParaImpressora(Properties.Settings.Default.nfceImpPadrao, FormatarValor(pwPrint2.parameterValue) + '\x1D' + "VA" + '\0');
            }
        }

        /// <summary>
        /// Rewrites every "VALOR" followed by whitespace and digits as an amount in reais, reading
        /// the digits as cents. For example "VALOR 1250" becomes 1250 / 100 = 12.50 and prints as
        /// "VALOR R$12.50", with the decimal and group separators taken from the current culture.
        /// </summary>
        private static string FormatarValor(string impressao)
        {
            string pattern = @"VALOR\s+(\d+)";
            string result = Regex.Replace(impressao, pattern, match =>
            {
                // Very long digit runs overflow decimal.Parse and throw, which stops the whole
                // print.
                decimal valor = decimal.Parse(match.Groups[1].Value) / 100;
                return $"VALOR R${valor:N2}";
            });
            return result;
        }

        /// <summary>
        /// Same flow as the installation, using the admin operation and only the mandatory
        /// parameters. It also prints any receipts before showing the message.
        /// </summary>
        public static int IniciarMenu(IWin32Window owner)
        {
            ParametrosObrigatorios();
            // Operacao de menu do PWNET
            E_PWOPER operation = E_PWOPER.PWOPER_ADMIN;

            // Inicia a operacao administrativa do PWNET
            int ret = pgWebLib.StartTransaction(operation, lstParameters.Cast<PW_Parameter>().ToList());

            // Colhe o resultado da ultima transacao executada
            List<PW_Parameter> transactionResult = pgWebLib.GetTransactionResult();
            string msgFinal;
            PW_Parameter pwMsg;
            if (ret == (short)E_PWRET.PWRET_CNFREQ)
            {
                // Se o método retornar PWRET_CNFREQ isto indica que uma confirmação é requerida, por tanto siga o fluxo de confirmação
                pwMsg = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == 116; });
            }
            else
            {
                pwMsg = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == 66; });

            }
            
            if (pwMsg != null)
            {
                msgFinal = pwMsg.parameterValue;
            }
            else
            {
                msgFinal = "TRANSACAO FINALIZADA";
            }

            // Printing happens before the message box, so receipts come out while the operator is
            // still reading the result.
            Imprimir(transactionResult);
            MessageBox.Show(owner, msgFinal.Replace('\r', '\n'));

            // Pending handling matches IniciarInstalacao: an install-pending flag of 1 goes to the
            // normal path, and PWRET_PENDING goes to the pending path.
            if (ret == (short)E_PWRET.PWRET_OK)
            {
                PW_Parameter pending = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDINSTVAL);
                if (pending != null && int.Parse(pending.parameterValue) == 1)
                {
                    E_PWCNF stConf = E_PWCNF.PWCNF_REV_ABORT;
                    new frmConfirmacao(ref stConf).ShowDialog();
                    ConfirmUndoTransaction(transactionResult, stConf);
                }
            }
            else
            {
                if (ret == (short)E_PWRET.PWRET_PENDING)
                {
                    PW_Parameter pwPNDAUTHSYST = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTHSYST; });
                    PW_Parameter pwPNDVIRTMERCH = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDVIRTMERCH; });
                    PW_Parameter pwPNDREQNUM = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDREQNUM; });
                    PW_Parameter pwPNDAUTLOCREF = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTLOCREF; });
                    PW_Parameter pwPNDAUTEXTREF = transactionResult.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTEXTREF; });
                    MessageBox.Show(owner, string.Format("Existe uma transação pendente:\nPNDAUTHSYST={0}\nPNDVIRTMERCH={1}\nPNDREQNUM={2}\nPNDAUTLOCREF={3}\nPNDAUTEXTREF={4}\nSerá necessário resolvê-la !!!",
                                                     pwPNDAUTHSYST == null ? "" : pwPNDAUTHSYST.parameterValue,
                                                     pwPNDVIRTMERCH == null ? "" : pwPNDVIRTMERCH.parameterValue,
                                                     pwPNDREQNUM == null ? "" : pwPNDREQNUM.parameterValue,
                                                     pwPNDAUTLOCREF == null ? "" : pwPNDAUTLOCREF.parameterValue,
                                                     pwPNDAUTEXTREF == null ? "" : pwPNDAUTEXTREF.parameterValue));

                    E_PWCNF stConf = E_PWCNF.PWCNF_REV_ABORT;
                    new frmConfirmacao(ref stConf).ShowDialog();
                    ConfirmUndoTransaction(transactionResult, stConf, true);
                }
            }

            return ret;
        }

        /// <summary>
        /// Starts the given operation and adds the amount and currency only for a sale. It stores
        /// the result list and message in the shared fields for callers, and prints receipts last.
        /// Returns -9999 if the library is missing.
        /// </summary>
        public static int IniciarTransacaoVenda(IWin32Window owner, E_PWOPER operation = E_PWOPER.PWOPER_NULL, decimal valor = 0)
        {
            ParametrosObrigatorios();
            if (pgWebLib == null)
            {
                MensagemAtual = "O TEF ainda não foi iniciado";
                MessageBox.Show(owner, "O TEF ainda não foi iniciado", "TEF", MessageBoxButtons.OK);
                return -9999;
            }
            // The amount is also stored on the library's static field, which is set before the
            // transaction starts.
            PGWLib.ValorTransacao = valor;
            // Turns the amount into whole cents as text by formatting to two decimals and
            // stripping both separators. For example 12.5 gives "12.50" or "12,50", and both
            // become "1250". The "0.00" format adds no group separators, so 1234.5 gives
            // "1234.50", which becomes "123450".
            string valorTefString = string.Format("{0:0.00}", valor).Replace(",", "").Replace(@".", "");
            parametrosTransacaoVenda = new List<PW_Parameter>();
            // This is the same list object as lstParameters, not a copy. That is why the amount
            // added here reaches the StartTransaction call below.
            List<PW_Parameter> parametrosTef = lstParameters;
            if (operation == E_PWOPER.PWOPER_SALE)
            {
                // The parameter code comes from the enum value itself rather than from a literal,
                // unlike the mandatory parameters.
                parametrosTef.Add(new PW_Parameter(E_PWINFO.PWINFO_TOTAMNT.ToString(), (ushort)E_PWINFO.PWINFO_TOTAMNT, valorTefString));
                parametrosTef.Add(new PW_Parameter(E_PWINFO.PWINFO_CURRENCY.ToString(), (ushort)E_PWINFO.PWINFO_CURRENCY, "986"));
            }

            // Inicia a operacao que foi definida pelo parametro oper
            int ret = pgWebLib.StartTransaction(operation, lstParameters.Cast<PW_Parameter>().ToList());

            // Colhe o resultado da ultima transacao executada
            parametrosTransacaoVenda = pgWebLib.GetTransactionResult();


            PW_Parameter pwMsg;
            string msgCollect;
            // Same message choice as the other operations, but the text is stored in MensagemAtual
            // instead of being shown.
            if (ret == (short)E_PWRET.PWRET_CNFREQ)
            {
                // Se o método retornar PWRET_CNFREQ isto indica que uma confirmação é requerida, por tanto siga o fluxo de confirmação
                pwMsg = parametrosTransacaoVenda.Find(delegate (PW_Parameter item) { return item.parameterCode == 116; });
            }
            else
            {
                pwMsg = parametrosTransacaoVenda.Find(delegate (PW_Parameter item) { return item.parameterCode == 66; });

            }

            if (pwMsg != null)
            {
                msgCollect = pwMsg.parameterValue;
            }
            else
            {
                msgCollect = "TRANSACAO FINALIZADA";
            }

            MensagemAtual = msgCollect.Trim();

            if (ret == (short)E_PWRET.PWRET_OK)
            {
                // A successful sale is left pending here. Confirming or undoing it is up to
                // whoever later passes parametrosTransacaoVenda to VerificarConfirmarTransacao or
                // VerificarCancelarTransacao. Other operations are settled at once through the
                // dialog.
                if (operation != E_PWOPER.PWOPER_SALE)
                {
                    // Diferente de PWOPER_SALE e PWOPER_INSTALL executar confirma ou o desfaz
                    // caso tenha retornado PWINFO_PNDINSTVAL = 1
                    PW_Parameter pending = parametrosTransacaoVenda.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDINSTVAL);
                    if (pending != null)
                    {
                        if (int.Parse(pending.parameterValue) == 1)
                        {
                            // fluxo para determinar status da transacao
                            E_PWCNF stConf = E_PWCNF.PWCNF_REV_ABORT;
                            new frmConfirmacao(ref stConf).ShowDialog();
                            ConfirmUndoTransaction(parametrosTransacaoVenda, stConf);
                        }
                    }                    
                }
            }
            else
            {
                // An open earlier transaction is always shown in a message box, even though the
                // normal result message is only stored.
                if (ret == (short)E_PWRET.PWRET_PENDING)
                {
                    PW_Parameter pwPNDAUTHSYST = parametrosTransacaoVenda.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTHSYST; });
                    PW_Parameter pwPNDVIRTMERCH = parametrosTransacaoVenda.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDVIRTMERCH; });
                    PW_Parameter pwPNDREQNUM = parametrosTransacaoVenda.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDREQNUM; });
                    PW_Parameter pwPNDAUTLOCREF = parametrosTransacaoVenda.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTLOCREF; });
                    PW_Parameter pwPNDAUTEXTREF = parametrosTransacaoVenda.Find(delegate (PW_Parameter item) { return item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTEXTREF; });
                    MessageBox.Show(owner, string.Format("Existe uma transação pendente:\nPNDAUTHSYST={0}\nPNDVIRTMERCH={1}\nPNDREQNUM={2}\nPNDAUTLOCREF={3}\nPNDAUTEXTREF={4}\nSerá necessário resolvê-la !!!",
                                                     pwPNDAUTHSYST == null ? "" : pwPNDAUTHSYST.parameterValue,
                                                     pwPNDVIRTMERCH == null ? "" : pwPNDVIRTMERCH.parameterValue,
                                                     pwPNDREQNUM == null ? "" : pwPNDREQNUM.parameterValue,
                                                     pwPNDAUTLOCREF == null ? "" : pwPNDAUTLOCREF.parameterValue,
                                                     pwPNDAUTEXTREF == null ? "" : pwPNDAUTEXTREF.parameterValue));

                    E_PWCNF stConf = E_PWCNF.PWCNF_REV_ABORT;
                    new frmConfirmacao(ref stConf).ShowDialog();
                    ConfirmUndoTransaction(parametrosTransacaoVenda, stConf, true);
                }
            }

            // Receipts are printed after any confirmation dialog, using the same stored result
            // list.
            Imprimir(parametrosTransacaoVenda);

            return ret;
        }



        /// <summary>
        /// Confirma a ultima transacao executada quando pendente de confirmacao
        /// </summary>
        /// <param name="paramList"></param>
        public static void VerificarConfirmarTransacao(List<PW_Parameter> paramList)
        {
            // A null list, a missing PWINFO_PNDINSTVAL field or any value other than 1 does
            // nothing. Only the value 1 leads to an automatic confirmation through the normal
            // path.
            if (paramList != null)
            {
                PW_Parameter pending = paramList.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDINSTVAL);
                if (pending != null)
                {
                    if (int.Parse(pending.parameterValue) == 1)
                    {
                        // fluxo para determinar status da transacao
                        // confirma a transação existente por questão de não ter devolvido um resultado devido falha 
                        ConfirmUndoTransaction(paramList, E_PWCNF.PWCNF_CNF_AUTO);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of VerificarConfirmarTransacao that sends an abort-reversal instead of a
        /// confirmation, under the same conditions.
        /// </summary>
        public static void VerificarCancelarTransacao(List<PW_Parameter> paramList)
        {
            if (paramList != null)
            {
                PW_Parameter pending = paramList.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDINSTVAL);
                if (pending != null)
                {
                    if (int.Parse(pending.parameterValue) == 1)
                    {
                        // fluxo para determinar status da transacao
                        // cancela a transação existente por questão de não ter devolvido um resultado devido falha 
                        ConfirmUndoTransaction(paramList, E_PWCNF.PWCNF_REV_ABORT);
                    }
                }
            }
        }

        /// <summary>
        /// isPending selects the library call: the pending-transaction variant for results that
        /// reported PWRET_PENDING, the normal variant for everything else. Returns the library's
        /// code, or -9999 when no instance exists.
        /// </summary>
        public static int ConfirmUndoTransaction(List<PW_Parameter> transactionResult, E_PWCNF transactionStatus, bool isPending = false)
        {
            // This value is returned unchanged when pgWebLib is null, so callers can tell "not
            // initialized" apart from library codes.
            int ret = -9999;

            if (pgWebLib != null)
            {
                if (isPending)
                {
                    ret = pgWebLib.ConfirmUndoPendingTransaction(transactionStatus, transactionResult);
                }
                else
                {
                    ret = pgWebLib.ConfirmUndoNormalTransaction(transactionStatus, transactionResult);
                }
            }
            return ret;
        }
    }
}
