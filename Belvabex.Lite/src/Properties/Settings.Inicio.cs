namespace Belvabex.Lite.Properties {

    internal sealed partial class Settings {

        /// <summary>
        /// Mono writes a setting the program never assigned as an empty value, which reads back as blank on the next
        /// start (no database host, port or schema). Every user setting is assigned its current value first, so the
        /// defaults are written as they are.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty p in Properties)
                if (p.Attributes[typeof(global::System.Configuration.UserScopedSettingAttribute)] != null)
                    this[p.Name] = this[p.Name];
            base.Save();
        }
    }
}
