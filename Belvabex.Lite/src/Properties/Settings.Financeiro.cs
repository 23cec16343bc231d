/*
 * Application-scoped, so the value is read-only at run time and comes from the application's
 * configuration, with the attribute's default used when none is set.
 */
namespace Belvabex.Lite.Properties {

    internal sealed partial class Settings {

        /// <summary>SMClick's send-text address (WhatsApp reminders of the receivables).</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5097/v1/api/instances/public/send_text/")]
        public string smclickUrl {
            get { return ((string)(this["smclickUrl"])); }
        }
    }
}
