/*
 * Defines the enumerations and plain data structs shared by the namespace: the enums give fixed
 * integer codes to choices such as profiles, recalculation modes, font targets and languages, and
 * the structs group related values.
 */
using System;
using System.Drawing;

namespace sysfontbold
{
    #region *** ProfileEnum ***
    /// <summary>
    /// Values run from 0 to 6 in order, so renumbering or reordering them changes what any stored
    /// integer of this type means.
    /// </summary>
    public enum ProfileEnum
    {
        Refresh = 0,
        Profile1 = 1,
        Profile2 = 2,
        Profile3 = 3,
        Profile4 = 4,
        Default = 5,
        Last = 6
    }
    #endregion

    #region *** RecalcEnum ***
    /// <summary>
    /// The settings' int recalcMode defaults to 0, which casts to Enable.
    /// </summary>
    public enum RecalcEnum
    {
        Enable = 0,
        OnlyExit = 1,
        Disable = 2
    }
    #endregion

    #region *** HeightEnum ***
    public enum HeightEnum
    {
        Default = 0,
        Size1 = 1,
        Size2 = 2,
        Size3 = 3,
        Size4 = 4
    }
    #endregion

    #region *** SizeEnum ***
    /// <summary>
    /// Names the same six caption, menu and small-caption heights and widths that NONCLIENTMETRICS
    /// holds as int fields.
    /// </summary>
    public enum SizeEnum
    {
        CaptionHeight = 0,
        CaptionWidth = 1,
        MenuHeight = 2,
        MenuWidth = 3,
        SmCaptionHeight = 4,
        SmCaptionWidth = 5
    }
    #endregion

    #region *** FontTypeEnum ***
    public enum FontTypeEnum
    {
        TitleBar = 0,
        Menu = 1,
        MessageBox = 2,
        PaletteTitle = 3,
        Icon = 4,
        Tooltip = 5
    }
    #endregion

    #region *** HeightTypeEnum ***
    public enum HeightTypeEnum
    {
        Menu = 0,
        Title = 1
    }
    #endregion

    #region *** AboutEnum ***
    public enum AboutEnum
    {
        About = 0,
        Translators = 1,
        Activation = 2
    }
    #endregion

    #region *** LanguagesEnum ***
    /// <summary>
    /// The settings' currentLanguage defaults to 0, which is English; Custom stands apart at 1000,
    /// outside the 0 to 14 run of built-in languages.
    /// </summary>
    public enum LanguagesEnum
    {
        English = 0,
        Hungarian = 1,
        Spanish = 2,
        BrazilianPortuguese = 3,
        Korean = 4,
        Polish = 5,
        SimplifiedChinese = 6,
        French = 7,
        German = 8,
        TraditionalChinese = 9,
        Dutch = 10,
        Italian = 11,
        Turkish = 12,
        Russian = 13,
        Romanian = 14,
        Custom = 1000
    }
    #endregion

    #region *** ICONMETRICS ***
    /// <summary>
    /// Field order and types follow the Win32 ICONMETRICS layout with cbSize first, so fields must
    /// not be reordered, removed or added.
    /// </summary>
    public struct ICONMETRICS
    {
        public int cbSize;
        public int iHorzSpacing;
        public int iVertSpacing;
        public int iTitleWrap;
        public LOGFONT lfFont;
    }
    #endregion

    #region *** KeyStruct ***
    public struct KeyStruct
    {
        public int keyGeneration;
        public int remainingDays;
        public int softwareNumber;
        public string keyString;
        public DateTime expiryDate;
        public bool ok;
        public int keyMaxDays;
    }
    #endregion

    #region *** NONCLIENTMETRICS ***
    /// <summary>
    /// Field order follows the Win32 NONCLIENTMETRICS layout, with each caption and menu width and
    /// height placed before its font, so the order must stay as it is.
    /// </summary>
    public struct NONCLIENTMETRICS
    {
        public int cbSize;
        public int iBorderWidth;
        public int iScrollWidth;
        public int iScrollHeight;
        public int iCaptionWidth;
        public int iCaptionHeight;
        public LOGFONT lfCaptionFont;
        public int iSMCaptionWidth;
        public int iSMCaptionHeight;
        public LOGFONT lfSMCaptionFont;
        public int iMenuWidth;
        public int iMenuHeight;
        public LOGFONT lfMenuFont;
        public LOGFONT lfStatusFont;
        public LOGFONT lfMessageFont;
    }
    #endregion

    #region *** TranslatorStruct ***
    public struct TranslatorStruct
    {
        public string Name;
        public string Info;
        public string Url;
        public string Language;
        public System.Drawing.Image Flag;
    }
    #endregion
}
