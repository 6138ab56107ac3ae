/*
 * Settings record that XmlSerializer writes to and reads back from config.xml; each public field
 * maps to an element of the same name, and the serializer relies on the implicit parameterless
 * constructor.
 */
using System;

namespace Screen_Capture
{
    /// <summary>
    /// config.xml に保存する設定データ (XmlSerializer 用)
    /// </summary>
    public class XmlData
    {
        /// <summary>
        /// Renaming a field renames its XML element, and XmlSerializer skips elements it does not
        /// know, so a config written before the rename would lose that value on load.
        /// </summary>
        public int thumb_w;
        public string htmldir;
        public string htmlfilePath;
        public string ImgName;

        public string FtpUser;
        public string FtpPass; //暗号化したパスワード
        public string ftpHostUpPath;

        public int CurImgW;
        public int CurImgH;

        public int Hotkey1;
        public int Hotkey2;
        public int Hotkey3;
        public int Hotkey4;

        public string Hotkeystr1;
        public string Hotkeystr2;
        public string Hotkeystr3;
        public string Hotkeystr4;

        public int bak_rc_x;
        public int bak_rc_y;
        public int bak_rc_w;
        public int bak_rc_h;

        public bool CapCurFlag;

        public string HeadTitle;
        public string MainTitle;
        public string MenuData;
        public string SubTitle;
        public string EntryData;
        public string Footer;
        public bool UseLightbox;
    }
}
