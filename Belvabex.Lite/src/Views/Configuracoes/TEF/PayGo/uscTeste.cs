/*
 * A WinForms test panel that drives the PayGo library wrapper `PGWLib`. On load it lists every
 * `E_PWOPER` name in the operation combo and fills the parameter list with five fixed
 * identification parameters. The Instalação button runs `ExecuteTransaction` with the chosen
 * operation. The Venda button runs `ExecuteTransactionPersonalizada` as a sale, with amount and
 * currency added. Both paths start the transaction, log the returned parameters, pick a message to
 * display, and, when a reversal flag or a pending transaction comes back, show `frmConfirmacao`
 * before calling `ConfirmUndoTransaction`. All of these calls share the one `eft` instance created
 * in the constructor.
 */
using Belvabex.Lite.TEF.PayGo;
using Belvabex.Lite.TEF.PayGo.Enums;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CustomObjects = Belvabex.Lite.TEF.PayGo.CustomObjects;

namespace Belvabex.Lite.Views.Configuracoes.TEF.PayGo
{
    public partial class uscTeste : UserControl
    {
        /// <summary>
        /// Created once in the constructor and used by every transaction, result and confirmation
        /// call in this control.
        /// </summary>
        private PGWLib eft;
        /// <summary>
        /// Holds the last display message from `ExecuteTransactionPersonalizada`, so code outside
        /// the control can read it; `ExecuteTransaction` does not set it.
        /// </summary>
        public string mensagemTef = string.Empty;

        public uscTeste()
        {
            // Any exception from creating `PGWLib` is logged with Serilog and swallowed, so the
            // control is still built and `eft` stays null.
            try
            {
                if (eft == null)
                    eft = new PGWLib();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }

            InitializeComponent();
        }

        private void uscTeste_Load(object sender, EventArgs e)
        {
            // The combo holds plain strings taken from the enum names, so the `SelectedItem`
            // assignment below matches by string, and `Enum.Parse` later turns the selection back
            // into the enum.
            foreach (string a in Enum.GetNames(typeof(E_PWOPER)))
            {
                cmbOper.Items.Add(a);
            }
            cmbOper.SelectedItem = E_PWOPER.PWOPER_SALE.ToString();

            // Runs once per load, so the parameter list starts with exactly these entries.
            AddMandatoryParameters();
        }

        private void AddMandatoryParameters()
        {
            // Each entry carries the enum name for display, the numeric code cast to ushort, and a
            // literal value; later code casts every item in this list to `PW_Parameter`, so only
            // that type may be added here.
            this.lstParameters.Items.Add(new CustomObjects.PW_Parameter(E_PWINFO.PWINFO_AUTNAME.ToString(),
                                                (ushort)E_PWINFO.PWINFO_AUTNAME, "AppExemplo"));
            this.lstParameters.Items.Add(new CustomObjects.PW_Parameter(E_PWINFO.PWINFO_AUTVER.ToString(),
                                                (ushort)E_PWINFO.PWINFO_AUTVER, "1.0"));
            this.lstParameters.Items.Add(new CustomObjects.PW_Parameter(E_PWINFO.PWINFO_AUTDEV.ToString(),
                                                (ushort)E_PWINFO.PWINFO_AUTDEV, "Desenvolvedora Exemplo"));
            this.lstParameters.Items.Add(new CustomObjects.PW_Parameter(E_PWINFO.PWINFO_AUTCAP.ToString(),
                                                (ushort)E_PWINFO.PWINFO_AUTCAP, "412"));
            this.lstParameters.Items.Add(new CustomObjects.PW_Parameter(E_PWINFO.PWINFO_DSPQRPREF.ToString(),
                                                (ushort)E_PWINFO.PWINFO_DSPQRPREF, "2"));

        }

        private void btnInstalacao_Click(object sender, EventArgs e)
        {
            // Sends the selected operation with only the parameters in the list, with no amount or
            // currency added, unlike the Venda path.
            ExecuteTransaction();
        }

        /// <summary>
        /// Executa a operação selecionada, apenas para teste.
        /// </summary>
        private int ExecuteTransaction()
        {
            E_PWOPER PWOPERATION;
            int pwRet;
            List<CustomObjects.PW_Parameter> transactionResult;
            PWOPERATION = (E_PWOPER)Enum.Parse(typeof(E_PWOPER), this.cmbOper.SelectedItem.ToString());
            // The list is copied into a new `List` before it is passed, and the raw return code
            // then drives every branch below.
            pwRet = eft.StartTransaction(PWOPERATION, this.lstParameters.Items.Cast<CustomObjects.PW_Parameter>().ToList());

            // Must run right after `StartTransaction`: it reads the results from `eft` and also
            // refreshes the log list.
            transactionResult = this.GetTransactionResult();

            String pwDisplayMessage;
            CustomObjects.PW_Parameter pwDisplay;
            // A `PWRET_MOREDATA` return shows the menu text from `PWINFO_DISPMENU`; any other
            // return shows `PWINFO_DISPMSG`. If the chosen parameter is missing, a fixed
            // "TRANSACAO FINALIZADA" text is shown instead.
            if (pwRet == (int)E_PWRET.PWRET_MOREDATA)
            {
                pwDisplay = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_DISPMENU);
            }
            else
            {
                pwDisplay = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_DISPMSG);
            }

            if (pwDisplay != null)
                pwDisplayMessage = pwDisplay.parameterValue;
            else
                pwDisplayMessage = "TRANSACAO FINALIZADA";

            // Carriage returns are turned into newlines so each line of the message shows on its
            // own line in the message box.
            MessageBox.Show(this, pwDisplayMessage.Replace('\r', '\n'));

            if (pwRet == 0) //TRN_OK
            {
                var pwREVERSAL = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_REVERSAL);
                // Confirmation is asked only when the reversal parameter is present and its value
                // parses to 1; otherwise a successful transaction ends here without a confirm
                // call.
                if ((pwREVERSAL != null) && Int32.Parse(pwREVERSAL.parameterValue) == 1)
                {
                    //Usr precisa desfazer a transação. Mostra a interface de confirmação da transação
                    var PWUSERDATA = E_PWCNF.PWCNF_REV_ABORT;
                    // The status variable starts as `PWCNF_REV_ABORT` and is passed by ref to the
                    // form; that same variable then goes to `ConfirmUndoTransaction` with
                    // `isPending` set to false.
                    frmConfirmacao confFrm = new frmConfirmacao(ref PWUSERDATA);
                    confFrm.ShowDialog(this);
                    this.ConfirmUndoTransaction(transactionResult, PWUSERDATA, false);
                }
            }
            else if (pwRet == (int)E_PWRET.PWRET_TRNPEND) //Se a transação retornar PWRET_TRNPEND(-2599), significa que há uma transação pendente que precisa ser resolvida pelo operador
            {
                // Each of the five pending-transaction fields may be absent; a missing one prints
                // as an empty value in the message instead of causing an error.
                var PNDAUTHSYST = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTHSYST);
                var PNDVIRTMERCH = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDVIRTMERCH);
                var PNDREQNUM = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDREQNUM);
                var PNDAUTLOCREF = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTLOCREF);
                var PNDAUTEXTREF = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTEXTREF);
                MessageBox.Show(this, $"Existe uma transação pendente:\nPNDAUTHSYST={(PNDAUTHSYST == null ? "" : PNDAUTHSYST.parameterValue)}\nPNDVIRTMERCH={(PNDVIRTMERCH == null ? "" : PNDVIRTMERCH.parameterValue)}\nPNDREQNUM={(PNDREQNUM == null ? "" : PNDREQNUM.parameterValue)}\nPNDAUTLOCREF={(PNDAUTLOCREF == null ? "" : PNDAUTLOCREF.parameterValue)}\nPNDAUTEXTREF={(PNDAUTEXTREF == null ? "" : PNDAUTEXTREF.parameterValue)}\nSerá necessário resolvê-la !!!");
                var PWUSERDATA = E_PWCNF.PWCNF_REV_ABORT;
                frmConfirmacao confFrm = new frmConfirmacao(ref PWUSERDATA);
                confFrm.ShowDialog(this);
                // `isPending` true routes the decision to the pending-transaction confirm call
                // instead of the normal one.
                this.ConfirmUndoTransaction(transactionResult, PWUSERDATA, true);
            }

            return pwRet;
        }

        /// <summary>
        /// With the default `PWOPER_NULL`, the operation is taken from the combo; otherwise the
        /// caller's operation is used and the combo is ignored.
        /// </summary>
        private int ExecuteTransactionPersonalizada(E_PWOPER operation = E_PWOPER.PWOPER_NULL)
        {
            if (operation == E_PWOPER.PWOPER_NULL)
                operation = (E_PWOPER)Enum.Parse(typeof(E_PWOPER), this.cmbOper.SelectedItem.ToString());
            // `ToList` builds a new list, so the amount and currency added below go only into this
            // call's copy. The list box is left unchanged, and repeated clicks do not pile up
            // duplicates.
            var lstParam = this.lstParameters.Items.Cast<CustomObjects.PW_Parameter>().ToList();

            lstParam.Add(new CustomObjects.PW_Parameter(E_PWINFO.PWINFO_TOTAMNT.ToString(),
                                                (ushort)E_PWINFO.PWINFO_TOTAMNT, "100"));
            lstParam.Add(new CustomObjects.PW_Parameter(E_PWINFO.PWINFO_CURRENCY.ToString(),
                                                (ushort)E_PWINFO.PWINFO_CURRENCY, "986"));

            var pwRet = eft.StartTransaction(operation, lstParam);
            var transactionResult = this.GetTransactionResult();

            #region Exibe mensagen de retorno do TEF

            String pwDisplayMessage;
            CustomObjects.PW_Parameter pwDisplay;
            if (pwRet == (int)E_PWRET.PWRET_MOREDATA)
                pwDisplay = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_DISPMENU);
            else
                pwDisplay = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_DISPMSG);

            if (pwDisplay != null)
                pwDisplayMessage = pwDisplay.parameterValue;
            else
                pwDisplayMessage = "TRANSACAO FINALIZADA";

            // Unlike `ExecuteTransaction`, this path shows no message box: the text is kept in
            // `mensagemTef` and shown on the status button.
            this.mensagemTef = pwDisplayMessage;

            // Carriage returns become spaces, and then every double space is deleted. For example,
            // "A\rB" becomes "A B", while "A\r\rB" becomes "A  B" and then "AB". `Trim` removes
            // spaces left at the ends.
            this.btnStatus.Text = mensagemTef.Replace('\r', ' ').Replace("  ", "").Trim();
            #endregion


            if (pwRet == 0) //TRN_OK
            {
                var pwREVERSAL = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_REVERSAL);
                if ((pwREVERSAL != null) && Int32.Parse(pwREVERSAL.parameterValue) == 1)
                {
                    var PWUSERDATA = E_PWCNF.PWCNF_REV_ABORT;
                    frmConfirmacao confFrm = new frmConfirmacao(ref PWUSERDATA);
                    confFrm.ShowDialog(this);
                    this.ConfirmUndoTransaction(transactionResult, PWUSERDATA, false);
                }
            }
            else if (pwRet == (int)E_PWRET.PWRET_TRNPEND) //Se a transação retornar PWRET_TRNPEND(-2599), significa que há uma transação pendente que precisa ser resolvida pelo operador
            {
                var PNDAUTHSYST = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTHSYST);
                var PNDVIRTMERCH = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDVIRTMERCH);
                var PNDREQNUM = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDREQNUM);
                var PNDAUTLOCREF = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTLOCREF);
                var PNDAUTEXTREF = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_PNDAUTEXTREF);
                MessageBox.Show(this, $"Existe uma transação pendente:\nPNDAUTHSYST={(PNDAUTHSYST == null ? "" : PNDAUTHSYST.parameterValue)}\nPNDVIRTMERCH={(PNDVIRTMERCH == null ? "" : PNDVIRTMERCH.parameterValue)}\nPNDREQNUM={(PNDREQNUM == null ? "" : PNDREQNUM.parameterValue)}\nPNDAUTLOCREF={(PNDAUTLOCREF == null ? "" : PNDAUTLOCREF.parameterValue)}\nPNDAUTEXTREF={(PNDAUTEXTREF == null ? "" : PNDAUTEXTREF.parameterValue)}\nSerá necessário resolvê-la !!!");
                var PWUSERDATA = E_PWCNF.PWCNF_REV_ABORT;
                frmConfirmacao confFrm = new frmConfirmacao(ref PWUSERDATA);
                confFrm.ShowDialog(this);
                this.ConfirmUndoTransaction(transactionResult, PWUSERDATA, true);
            }

            var PWNFCEMERCHADDR = transactionResult.Find(item => item.parameterCode == (int)E_PWINFO.PWINFO_NFCEMERCHADDR);

            return pwRet;
        }
        /// <summary>
        /// Returns the transaction result and lists it in the log.
        /// </summary>
        private List<CustomObjects.PW_Parameter> GetTransactionResult()
        {
            List<CustomObjects.PW_Parameter> transactionResult = new List<CustomObjects.PW_Parameter>();

            transactionResult = eft.GetTransactionResult();

            // The log is cleared first, so it shows only the most recent result.
            this.listBox.Items.Clear();

            foreach (CustomObjects.PW_Parameter item in transactionResult)
            {
                // Receipt-type parameters are read line by line, so a multi-line receipt appears
                // as one list row per line; all other parameters take a single row.
                if (item.parameterCode == (int)E_PWINFO.PWINFO_RCPTMERCH || item.parameterCode == (int)E_PWINFO.PWINFO_RCPTCHSHORT
                    || item.parameterCode == (int)E_PWINFO.PWINFO_RCPTVIA || item.parameterCode == (int)E_PWINFO.PWINFO_RCPTCUST
                    || item.parameterCode == (int)E_PWINFO.PWINFO_RCPTPRN)
                {
                    using (var reader = new System.IO.StringReader(item.ToString()))
                    {
                        String strLine;
                        while ((strLine = reader.ReadLine()) != null)
                        {
                            this.listBox.Items.Add(strLine);
                        }
                    }
                }
                else
                {
                    this.listBox.Items.Add(item.ToString());
                }
            }

            return transactionResult;
        }

        /// <summary>
        /// Confirms or undoes a transaction.
        /// </summary>
        private int ConfirmUndoTransaction(List<CustomObjects.PW_Parameter> transactionResult, E_PWCNF transactionStatus, bool isPending = false)
        {
            int pwRet;
            // The flag picks which `eft` method is called; both get the same status and result
            // list, and the return code is passed through unchanged.
            if (isPending)
                pwRet = eft.ConfirmUndoPendingTransaction(transactionStatus, transactionResult);
            else
                pwRet = eft.ConfirmUndoNormalTransaction(transactionStatus, transactionResult);

            return pwRet;
        }

        private void btnVenda_Click(object sender, EventArgs e)
        {
            // Always runs a sale, whatever the combo shows, and uses the path that adds amount and
            // currency.
            ExecuteTransactionPersonalizada(E_PWOPER.PWOPER_SALE);
        }

        private void btnAdmin_Click(object sender, EventArgs e)
        {
        }
    }
}
