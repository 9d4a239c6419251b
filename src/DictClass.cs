/*
 * Holds process-wide string tables keyed by short identifiers, all as static fields of one class,
 * so every caller shares and can modify the same instances. One table is filled here with English
 * text; the other two start empty.
 */
using System;
using System.Collections.Generic;

namespace sysfontbold
{
    class DictClass
    {
        /// <summary>
        /// Starts empty, and nothing in this class fills it; being public static and mutable, it is
        /// shared by all code that touches it.
        /// </summary>
        public static Dictionary<string, string> langDict = new Dictionary<string, string>();
        /// <summary>
        /// Also starts empty and shared like langDict.
        /// </summary>
        public static Dictionary<string, string> langDictOther = new Dictionary<string, string>();
        /// <summary>
        /// The collection initializer calls Add for each pair, so a repeated key would throw when
        /// the class is first initialized. Keys use the default case-sensitive comparer, so
        /// "Defaultfont" and "DefaultFont" are separate entries. Values may differ from keys, for
        /// example "Top" maps to "Always on Top".
        /// </summary>
        public static Dictionary<string, string> langDictOrig = new Dictionary<string, string>()
        {
            {"English","English"},{"Hungarian","Hungarian"},{"Spanish","Spanish"},{"BrazilianPortuguese","Brazilian Portuguese"},
            {"Korean","Korean"},{"Polish","Polish"},{"SimplifiedChinese","Simplified Chinese"},{"French","French"},
            {"German","German"},{"TraditionalChinese","Traditional Chinese"},{"Dutch","Dutch"},{"Italian","Italian"},
            {"Turkish","Turkish"},{"Russian","Russian"},{"Romanian","Romanian"},{"CustomLanguage","Custom"},{"Theme","Theme"},
            {"Top","Always on Top"},{"Exit","Exit"},{"Default","Default"},{"Size","Size"},{"Areyousure","Are you sure?"},{"All","All"},
            {"Increase","Increase"},{"Decrease","Decrease"},{"BoldNormal","Bold / Normal"},{"Bold","Bold"},{"Normal","Normal"},
            {"Font","Font"},{"FontSize","Font Size"},{"Defaultfont","Default font"},{"Notbechanged","Not be changed"},{"Hotkeys","Hotkeys"},
            {"Hide","Hide"},{"ApplyDefault","Apply Default Font"},{"ApplySaved","Apply Saved Font"},{"SaveCurrentFont","Save Current Font"},
            {"DefaultFont","Default Font"},{"SavedFont","Saved Font"},{"StartFont","Start Font"},{"FontType","Font Type"},
            {"Cancel","Cancel"},{"OK","OK"},{"CopyInfoClipboard","Copy info to clipboard?"},{"ErrorText","Error"},{"Paste","Paste"},
            {"Delete","Delete"},{"About","About"},{"Close","Close"},{"Activate","Activate"},{"ActivatedText","Activated:"},
            {"Day","Day"},{"Trial","Trial:"},{"GetKey","Get Key"},{"NotActivated","Not activated"},{"Developer","Developer:"},
            {"Name","Name"},{"Language","Language"},{"Translators","Translators"},{"Activation","Activation"},{"Info","Info"},
            {"ScrollbarSize","Scrollbar Size"},{"Width", "Width"},{"Height","Height"},{"Apply","Apply"},{"fontItemsMenu","Fonts"}

        };

    }
}
