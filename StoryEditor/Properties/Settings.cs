/*
 * Hooks SettingsSaving so that every setting is written back through the indexer just before each
 * save.
 */
namespace StoryEditor.Properties {
    
    
    // このクラスでは設定クラスでの特定のイベントを処理することができます:
    //  SettingsSaving イベントは、設定値が保存される前に発生します。
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono は一度も読まれていない設定を空の値で保存するため、保存前に全設定を書き戻す
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty p in this.Properties) {
                // Reading through the indexer loads the stored value, and assigning it back makes
                // that value part of what is saved.
                this[p.Name] = this[p.Name];
            }
        }
    }
}
