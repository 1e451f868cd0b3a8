/*
 * Drives the options dialog through its private load, save, closing and string-building handlers,
 * reached by reflection, against the shared application settings object. One test writes known
 * settings, checks that loading puts them into the controls, edits some controls, saves, and
 * checks the stored values. The settings are restored afterwards because the object is shared.
 * Others check how checkbox states become comma-separated number lists, and that closing with
 * changes asks first.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StoryEditor.setting;
using Xunit;

namespace StoryEditor.Tests
{
    /// <summary>The options dialog (setting/frmConfig) through its own handlers.</summary>
    public class ConfigTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly object Settings = typeof(frmConfig).Assembly.GetType("StoryEditor.Properties.Settings")
            .GetProperty("Default").GetValue(null);

        /// <summary>
        /// Read and write a settings property by name, since the settings type is only reachable
        /// through reflection.
        /// </summary>
        static object Get(string name) { return Settings.GetType().GetProperty(name).GetValue(Settings); }
        static void Set(string name, object value) { Settings.GetType().GetProperty(name).SetValue(Settings, value); }
        /// <summary>
        /// Fetches a private control field of the dialog by name and casts it to the expected
        /// control type.
        /// </summary>
        static T Ctl<T>(frmConfig f, string name) { return (T)typeof(frmConfig).GetField(name, Any).GetValue(f); }
        static object Call(frmConfig f, string name, params object[] args) { return typeof(frmConfig).GetMethod(name, Any).Invoke(f, args); }

        [Fact]
        public void SettingsRoundTripThroughTheControls()
        {
            var keyword = new StringCollection();
            keyword.AddRange(new[] { "魔法", "剣" });
            var given = new Dictionary<string, object> {
                { "AutoSaveTime", 7 }, { "Exclusion", "2,17" }, { "Filter", "3" }, { "NoTitle", "無題" },
                { "shortcut02", 4 }, { "ShortcutKeyCode02", 15 }, { "ToolTipData", 1 }, { "ViewWidth", 30m }, { "Keyword1", keyword } };
            // Captures the current value of every key about to be overwritten, so the finally
            // block can put each one back.
            var before = given.Keys.ToDictionary(k => k, Get);
            try
            {
                foreach (var kv in given) Set(kv.Key, kv.Value);
                using (var f = new frmConfig())
                {
                    Call(f, "frmConfig_Load", f, EventArgs.Empty);
                    // AutoSaveTime 7 shows as the decimal 7, and Exclusion "2,17" ticks boxes 02
                    // and 17.
                    Assert.Equal(7m, Ctl<NumericUpDown>(f, "numAutoSave").Value);
                    Assert.True(Ctl<CheckBox>(f, "cbExclusion02").Checked && Ctl<CheckBox>(f, "cbExclusion17").Checked);
                    Assert.True(Ctl<CheckBox>(f, "cbFilter3").Checked);
                    Assert.Equal("設定を挿入", Ctl<ComboBox>(f, "shortcut02").Text);
                    Assert.Equal("W", Ctl<ComboBox>(f, "cbShortcutKeyCode02").Text);
                    Assert.True(Ctl<RadioButton>(f, "rbToolTip02").Checked);
                    Assert.Equal(2, Ctl<ListView>(f, "listView1").Items.Count);

                    // Edits: autosave becomes 9, and box 01 is ticked, so the saved list becomes
                    // "1,2,17". A duplicate 魔法 is added to the keyword list.
                    Ctl<NumericUpDown>(f, "numAutoSave").Value = 9;
                    Ctl<CheckBox>(f, "cbExclusion01").Checked = true;
                    Ctl<ListView>(f, "listView1").Items.Add("魔法");     // 重複は保存しない
                    Call(f, "btnSave_Click", f, EventArgs.Empty);
                }
                Assert.Equal(9, Get("AutoSaveTime"));
                Assert.Equal("1,2,17", Get("Exclusion"));
                // Settings not touched in the dialog must come back exactly as given, so the load
                // and save pass keeps their values and types.
                foreach (var k in new[] { "Filter", "NoTitle", "shortcut02", "ShortcutKeyCode02", "ToolTipData", "ViewWidth" })
                    Assert.Equal(given[k], Get(k));
                // The duplicate keyword is dropped and the original order is kept.
                Assert.Equal(new[] { "魔法", "剣" }, ((StringCollection)Get("Keyword1")).Cast<string>());
            }
            finally
            {
                foreach (var kv in before) Set(kv.Key, kv.Value);
            }
        }

        [Fact]
        public void ExclusionNumbersAreTheKouseiRuleNumbersAndFilterTheGroups()
        {
            using (var f = new frmConfig())
            {
                // With no box ticked the string is empty.
                Assert.Equal("", Call(f, "mkExclusionString"));
                var editor = new CStoryEditor();
                // Box NN's caption must map to rule number NN through the editor, which ties the
                // checkbox order to the rule numbering. Ticking the boxes where i % 4 == 1 selects
                // 1, 5, 9, 13 and 17.
                for (int i = 1; i <= 17; i++)
                {
                    var cb = Ctl<CheckBox>(f, "cbExclusion" + i.ToString("00"));
                    Assert.Equal(i, editor.getShitekiInfoNumber(cb.Text));
                    cb.Checked = i % 4 == 1;
                }
                Assert.Equal("1,5,9,13,17", Call(f, "mkExclusionString"));
                Ctl<CheckBox>(f, "cbFilter1").Checked = true;
                Ctl<CheckBox>(f, "cbFilter3").Checked = true;
                Assert.Equal("1,3", Call(f, "mkFilterString"));
            }
        }

        [Fact]
        public void ClosingAfterAChangeAsksAndNoKeepsTheDialogOpen()
        {
            using (var f = new frmConfig())
            {
                Call(f, "frmConfig_Load", f, EventArgs.Empty);
                // Closing straight after loading: nothing has changed, so Cancel stays false and
                // no question is shown.
                var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Call(f, "frmConfig_FormClosing", f, e);
                Assert.False(e.Cancel);                                     // 保存済み：確認なし

                // Flipping the checkbox changes it whatever its loaded state was.
                Ctl<CheckBox>(f, "cbStartIME").Checked ^= true;
                bool asked = false;
                // The question box is modal and blocks the call below. This timer ticks inside its
                // message loop, finds the box by type name and clicks its last button, the one
                // that returns to the dialog.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, a) => {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                    if (box == null) return;
                    timer.Stop();
                    asked = true;
                    box.Controls.OfType<Button>().Last().PerformClick();    // いいえ（画面に戻る）
                };
                timer.Start();
                e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Call(f, "frmConfig_FormClosing", f, e);
                Assert.True(asked);
                // Cancel set to true keeps the dialog open.
                Assert.True(e.Cancel);
            }
        }
    }
}
