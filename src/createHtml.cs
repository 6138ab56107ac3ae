/*
 * Writes one HTML page per page number, either by filling the template the first time or by
 * splicing a new entry into the page already on disk. The caller sets the public strings before
 * calling convert_file, and addEntry is placed ahead of EntryData in both cases. Files are read
 * and written as Shift_JIS.
 */
using System;
using System.IO;
using System.Text;

namespace Screen_Capture
{
    /// <summary>
    /// テンプレートからキャプチャごとのページを作る
    /// </summary>
    public class createHtml
    {
        public string addEntry = "";
        public string HeadTitle = "";
        public string MainTitle = "";
        public string MenuData = "";
        public string SubTitle = "";
        public string EntryData = "";
        public string Footer = "";
        public string MenuLink = "";

        private Encoding enc = Encoding.GetEncoding("Shift_JIS");

        public void convert_file(string templateFile, string pageFile, int page_no, string htmldir)
        {
            string html;
            // An existing page keeps its menu and titles; only the marker text is replaced, so its
            // menu never gains links to pages made after it.
            if (File.Exists(pageFile))
            {
                //既存のページには、最後のエントリの後に追記する
                html = File.ReadAllText(pageFile, enc).Replace("<!--add entry here-->", addEntry + EntryData);
            }
            else
            {
                //メニュー : 0 からこのページまでの、存在するページへのリンク
                StringBuilder menu = new StringBuilder();
                // Example: page_no 2, MenuLink "test" and only test_0.html on disk give links to
                // test_0 and test_2; the current page is listed even though it is written only
                // below.
                for (int i = 0; i <= page_no; i++)
                {
                    string page = MenuLink + "_" + i + ".html";
                    if (i == page_no || File.Exists(Path.Combine(htmldir, page)))
                    {
                        menu.Append("<li><a href=\"" + page + "\">" + MenuLink + "_" + i + "</a></li>\r\n");
                    }
                }

                html = File.ReadAllText(templateFile, enc)
                    .Replace("<!--HeadTitle-->", HeadTitle)
                    .Replace("<!--MainTitle-->", MainTitle)
                    .Replace("<!--MenuData-->", MenuData)
                    .Replace("<!--MenuLink-->", menu.ToString())
                    .Replace("<!--SubTitle-->", SubTitle)
                    .Replace("<!--addEntry-->", addEntry + EntryData)
                    .Replace("<!--Footer-->", Footer);
            }
            File.WriteAllText(pageFile, html, enc);
        }
    }
}
