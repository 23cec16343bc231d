using Belvabex.Lite.Views.Acesso;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// Asks for a supervisor's approval when the logged user lacks a permission: the callers check the user's own
    /// column first and come here only when it is not granted.
    /// </summary>
    public static class Permissoes
    {
        /// <summary>
        /// With a message or question the user is asked first whether to request approval ("No" refuses).
        /// Then frmControleAcesso lists the users holding the permission (or a discount limit of at least
        /// percentual) and approves on one of their passwords.
        /// </summary>
        public static bool Verificar(string permissao, decimal percentual = 0, string mensagem = "", string pergunta = "")
        {
            if (!string.IsNullOrEmpty(mensagem) || !string.IsNullOrEmpty(pergunta))
            {
                var texto = string.Join("\r\n\r\n", new[] { mensagem, pergunta }.Where(x => !string.IsNullOrEmpty(x)));
                if (MessageBox.Show(texto, "Permissão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
            }

            using var frm = new frmControleAcesso(permissao, percentual);
            return frm.ShowDialog() == DialogResult.Yes;
        }
    }
}
