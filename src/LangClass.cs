/*
 * Localizes the program's texts. The chosen language is parsed from key=value lines, taken from an
 * embedded resource or the custom file, into DictClass.langDict and reloaded only when the saved
 * language index changes. Forms are localized by reflecting over their fields for named controls
 * and menu items, turning each name into a key, and falling back to the designer text kept in
 * DictClass.langDictOther. getEnglishDict merges DictClass.langDictOrig with the main window's
 * menu texts to form the template for a custom language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace sysfontbold
{
    static class LangClass
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;
        //resource names of the languages in LanguagesEnum order: flag "xx", texts "sysfontbold_lang_xx"
        static readonly string[] langCodes = { "en", "hu", "es", "ptbr", "kr", "pl", "zhcn", "fr", "de", "zhtw", "nl", "it", "tr", "ru", "ro" };
        public static readonly string customFile = Path.Combine(ClassFontChange.dataFolder, "sysfontbold_lang_custom.txt");
        public static List<string> ignoredItems = new List<string>();
        static ToolStripMenuItem languagesMenu;
        /// <summary>
        /// -1 matches no setting index, so the first lookup always loads.
        /// </summary>
        static int loadedLanguage = -1;

        public static string getTextFromDict(string key)
        {
            loadLangDict();
            // Lookup order is the current language, then DictClass.langDictOrig, then the key
            // itself, so a missing text shows as its key.
            if (DictClass.langDict.ContainsKey(key)) return DictClass.langDict[key];
            if (DictClass.langDictOrig.ContainsKey(key)) return DictClass.langDictOrig[key];
            return key;
        }

        public static void langMenuInit(ToolStripMenuItem rootMenu)
        {
            languagesMenu = rootMenu;
            foreach (ToolStripItem item in rootMenu.DropDownItems)
            {
                LanguagesEnum language;
                // Every "Menu" is removed from the name and the rest is matched to a LanguagesEnum
                // member ignoring case; items that match no member keep their Tag.
                if (Enum.TryParse(item.Name.Replace("Menu", ""), true, out language)) item.Tag = (int)language;
            }
            keepOriginalTexts(rootMenu.Owner.FindForm());
        }

        public static void languageChangedInit()
        {
            DictClass.langDict.Clear();
            loadedLanguage = -1;
        }

        public static void currentLanguageOut(Form form)
        {
            // Clearing the cache makes applyLangDict reload even when the index is unchanged, e.g.
            // after the custom file has been rewritten.
            languageChangedInit();
            applyLangDict(form);
            int language = savedSettings.currentLanguage;
            // Custom has its own image; any other index picks a flag resource by its code, so it
            // has to lie within langCodes.
            if (language == (int)LanguagesEnum.Custom) languagesMenu.Image = Properties.Resources.custom;
            else languagesMenu.Image = (Image)Properties.Resources.ResourceManager.GetObject(langCodes[language]);
        }

        /// <summary>
        /// Puts the current language on the named controls and menu items of a form
        /// </summary>
        public static void applyLangDict(Form form)
        {
            loadLangDict();
            // Keeping the designer texts before the first assignment is what supplies the fallback
            // on the next line; after a switch back to English the form gets those texts again.
            keepOriginalTexts(form);
            foreach (KeyValuePair<string, object> pair in getNamedItems(form))
            {
                string text;
                if (!DictClass.langDict.TryGetValue(getKey(pair.Key), out text)) text = DictClass.langDictOther[form.Name + "." + pair.Key];
                if (pair.Value is ToolStripItem) (pair.Value as ToolStripItem).Text = text;
                else (pair.Value as Control).Text = text;
            }
        }

        public static void saveCustomFile()
        {
            if (File.Exists(customFile)) return;
            writeCustomFile(getEnglishDict());
        }

        public static void writeCustomFile(Dictionary<string, string> dict)
        {
            Directory.CreateDirectory(ClassFontChange.dataFolder);
            // Line breaks inside a text become spaces, because readLangText expects each entry on
            // one key=value line.
            File.WriteAllLines(customFile, dict.Select(x => x.Key + "=" + x.Value.Replace(Environment.NewLine, " ")), Encoding.UTF8);
        }

        /// <summary>
        /// Every key with its English text: the texts of DictClass and the designer's texts of the main window
        /// </summary>
        public static Dictionary<string, string> getEnglishDict()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>(DictClass.langDictOrig);
            Form mainForm = languagesMenu.Owner.FindForm();
            foreach (KeyValuePair<string, object> pair in getNamedItems(mainForm))
            {
                string key = getKey(pair.Key);
                string text = DictClass.langDictOther[mainForm.Name + "." + pair.Key];
                // Only menu items are added, and only when DictClass.langDictOrig lacks the key
                // and the designer text isn't blank.
                if (pair.Value is ToolStripItem && !dict.ContainsKey(key) && !string.IsNullOrWhiteSpace(text)) dict[key] = text;
            }
            return dict;
        }

        public static Dictionary<string, string> readLangText(string text)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Splits at the first '=' only, so a text may contain '='; lines without one are
                // skipped and a repeated key keeps its last value, e.g. "A = b=c" gives A ->
                // "b=c".
                string[] parts = line.Split(new char[] { '=' }, 2);
                if (parts.Length == 2) dict[parts[0].Trim()] = parts[1].Trim();
            }
            return dict;
        }

        static void loadLangDict()
        {
            int language = savedSettings.currentLanguage;
            if (language == loadedLanguage) return;
            DictClass.langDict.Clear();
            loadedLanguage = language;
            // Stays empty for English (index 0), for an index past langCodes or when the custom
            // file is missing; then nothing is parsed and every lookup falls back to the original
            // texts.
            string text = "";
            if (language == (int)LanguagesEnum.Custom)
            {
                if (File.Exists(customFile)) text = File.ReadAllText(customFile, Encoding.UTF8);
            }
            else if (language > 0 && language < langCodes.Length)
            {
                text = Properties.Resources.ResourceManager.GetString("sysfontbold_lang_" + langCodes[language]);
            }
            foreach (KeyValuePair<string, string> pair in readLangText(text)) DictClass.langDict[pair.Key] = pair.Value;
        }

        //designer's texts, kept before the first change
        static void keepOriginalTexts(Form form)
        {
            foreach (KeyValuePair<string, object> pair in getNamedItems(form))
            {
                string origKey = form.Name + "." + pair.Key;
                if (!DictClass.langDictOther.ContainsKey(origKey)) DictClass.langDictOther[origKey] = (pair.Value is ToolStripItem) ? (pair.Value as ToolStripItem).Text : (pair.Value as Control).Text;
            }
        }

        //the named, not ignored controls and menu items of a form by name
        static Dictionary<string, object> getNamedItems(Form form)
        {
            Dictionary<string, object> items = new Dictionary<string, object>();
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object obj = field.GetValue(form);
                // Fields holding neither a menu item nor a control give null and are skipped, as
                // are unnamed or ignored items.
                string name = (obj is ToolStripItem) ? (obj as ToolStripItem).Name : (obj is Control) ? (obj as Control).Name : null;
                if (string.IsNullOrEmpty(name) || ignoredItems.Contains(name)) continue;
                items[name] = obj;
            }
            return items;
        }

        //hotkeysMenu -> Hotkeys, toolStripTheme -> Theme, btnOK -> OK
        static string getKey(string name)
        {
            foreach (string prefix in new string[] { "btn", "cb", "lb", "toolStrip" })
            {
                // A prefix is removed only when a capital follows it, so lbWidth becomes Width but
                // a name such as lbl1 keeps its start.
                if (name.StartsWith(prefix) && name.Length > prefix.Length && char.IsUpper(name[prefix.Length])) { name = name.Substring(prefix.Length); break; }
            }
            if (name.EndsWith("Menu") && name.Length > 4) name = name.Substring(0, name.Length - 4);
            // The length checks above always leave at least one character, so name[0] exists; a
            // name of exactly "Menu" stays "Menu".
            return char.ToUpper(name[0]) + name.Substring(1);
        }
    }
}
