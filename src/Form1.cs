/*
 * Captures part of the primary screen, saves it as PNG or JPEG in an "html" subfolder of the
 * chosen directory, and adds it to web pages. A capture runs ConvInit first, which sets htmldir,
 * filePath, ImgFileFormat and thumb_w. ScreenCapture then picks the range and saves it in
 * bak_rc_*, copies the pixels, and may draw the cursor and make a thumbnail. Next createHtmlFile
 * appends to output.html and createHtmlFile2 writes one page from a template. Global hotkeys
 * arrive through WndProc and start a capture. Dropped image files go through the same steps on
 * backgroundWorker2, and backgroundWorker1 uploads the images over FTP; settings are kept in
 * config.xml by XmlSerializer.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;

using System.Net;

namespace Screen_Capture
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// mciSendString takes MCI command strings. The wrappers below all use the alias
        /// "my_sound", so sound_open must come before play or stop, and sound_close frees the alias
        /// for the next open. ScreenCapture opens and plays a sound, sleeps 500 ms, then stops and
        /// closes it.
        /// </summary>
        [DllImport("winmm.dll")]
        private static extern int mciSendString(string s1, StringBuilder s2, int i1, int i2);
        /// <summary>
        /// The file name is quoted so that paths with spaces stay one argument. The MCI result code
        /// is returned, but the callers ignore it.
        /// </summary>
        private int sound_open(string file_name) {
            return mciSendString("open \"" + file_name + "\" alias my_sound",null,0,0);
        }

        private void sound_close() {
            mciSendString("close  my_sound",null,0,0);
        }
        private void sound_play() {
            mciSendString("play   my_sound",null,0,0);
        }
        private void sound_stop(){
            mciSendString("stop   my_sound",null,0,0);
        }
        // **HOTKEY**
        [DllImport("user32.dll")]
        private static extern int RegisterHotKey(IntPtr HWnd, int ID, int MOD_KEY, int KEY);

        [DllImport("user32.dll")]
        private static extern int UnregisterHotKey(IntPtr HWnd, int ID);

        private const int MOD_ALT = 0x1;  //ALT
        private const int MOD_CONTROL = 0x2;  //CTRL
        private const int MOD_SHIFT = 0x4;  //SHIFT

        /// <summary>
        /// Windows posts this message when a registered hotkey is pressed; WndProc reads the hotkey
        /// id from WParam.
        /// </summary>
        private const int WM_HOTKEY = 0x0312; //ホットキーのメッセージ
        /// <summary>
        /// WndProc maps the four ids to four modes: the mode chosen in comboBox1, the active
        /// window, two-point capture, and the same range as last time.
        /// </summary>
        private const int HOTKEY_ID = 1; //複数のホットキーを登録するときは固有のIDを
        private const int HOTKEY_ID2 = 2; //複数のホットキーを登録するときは固有のIDを
        private const int HOTKEY_ID3 = 3; //複数のホットキーを登録するときは固有のIDを
        private const int HOTKEY_ID4 = 4; //複数のホットキーを登録するときは固有のIDを
        // **HOTKEY**

        // Screen Capture
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hwnd);
        
        /// <summary>
        /// BitBlt copies a block of pixels from a source DC to a destination DC; with SRCCOPY the
        /// source pixels are copied unchanged.
        /// </summary>
        [DllImport("gdi32.dll")]  
        private static extern int BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop); 
        
        [DllImport("user32.dll")]
        private static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);
        
        private const int SRCCOPY = 0x00CC0020;

        /// <summary>
        /// Gets the DC of the whole screen with a zero window handle and makes a bitmap the size of
        /// the primary screen. It borrows an HDC from a Graphics on that bitmap and blits into it.
        /// The borrowed HDC must be released before the Graphics is disposed, and the screen DC
        /// released after that.
        /// </summary>
        public static Bitmap CaptureScreen(){
            IntPtr hscrdc　= GetDC(IntPtr.Zero);
            Bitmap bmp　= new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            Graphics cGraphics　= System.Drawing.Graphics.FromImage(bmp);
            IntPtr hbmpdc　= cGraphics.GetHdc();
            BitBlt(hbmpdc, 0, 0, bmp.Width, bmp.Height, hscrdc, 0, 0, SRCCOPY);
            cGraphics.ReleaseHdc(hbmpdc);
            cGraphics.Dispose();
            ReleaseDC(IntPtr.Zero, hscrdc);

            return bmp;
        }
        /// <summary>
        /// GetWindowDC covers the whole foreground window, frame and title bar included, and
        /// GetWindowRect gives its screen coordinates. The bitmap size is right-left by bottom-top:
        /// a rect from (100,50) to (900,650) gives an 800x600 image. The rect is also stored in the
        /// static activewinrc, so that DrawCur and ScreenCapture can use the window's screen
        /// position.
        /// </summary>
        public static Bitmap CaptureActiveWindow(){
            IntPtr hdl = GetForegroundWindow();
            
            IntPtr hdc　= GetWindowDC(hdl);
            RECT rc = new RECT();
            GetWindowRect(hdl, ref rc);

            Bitmap bmp = new Bitmap(rc.right - rc.left, rc.bottom - rc.top);

            activewinrc = new Rectangle(rc.left,rc.top,rc.right-rc.left,rc.bottom-rc.top);

            Graphics cGraphics　= System.Drawing.Graphics.FromImage(bmp);
            IntPtr hbmpdc　= cGraphics.GetHdc();
            BitBlt(hbmpdc, 0, 0, bmp.Width, bmp.Height, hdc, 0, 0, SRCCOPY);
            cGraphics.ReleaseHdc(hbmpdc);
            cGraphics.Dispose();
            // Released against the same window handle that GetWindowDC used.
            ReleaseDC(hdl, hdc);

            return bmp;

        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hwnd);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern int GetWindowRect(IntPtr hwnd, ref RECT lpRect);

        /// <summary>
        /// The field order has to match the Win32 RECT (left, top, right, bottom), because
        /// GetWindowRect fills this struct by reference.
        /// </summary>
        struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
        /// <summary>
        /// Screen rectangle of the window last taken by CaptureActiveWindow. It stays a 10x10 box
        /// at the origin until the first window capture.
        /// </summary>
        private static Rectangle activewinrc = new Rectangle(0, 0, 10, 10);

        /// <summary>
        /// The modal progress dialog shown while a worker runs. ProgressChanged writes into it and
        /// RunWorkerCompleted closes and disposes it. A cancel request swaps in a second instance,
        /// so the close always reaches the dialog that is on screen.
        /// </summary>
        private BackWorkingForm bakform;

        private string AppVer = "0.3.4"; //アプリケーションのバージョン
        /// <summary>
        /// The "html" subfolder of the save directory, always ending in a separator, because file
        /// paths are made by plain concatenation. ConvInit, buttonEndCap_Click and
        /// buttonFtpUp_Click set it.
        /// </summary>
        string htmldir = "";
        /// <summary>
        /// Full path of the image being written, e.g. "...\html\test_3.png". ConvInit or the drop
        /// loop builds it from htmldir, the image name, cap_count and the extension.
        /// </summary>
        private string filePath = ""; //保存先
        string htmlfilePath = "";
        /// <summary>
        /// Appended directly to htmldir both by createHtmlFile and by buttonEndCap_Click, so both
        /// write to the same file.
        /// </summary>
        private string htmlfilename = "/output.html"; //outputファイル名は固定
        /// <summary>
        /// Either "png" or "jpg", taken from the format combo by ConvInit. The save switches write
        /// nothing for any other value.
        /// </summary>
        private string ImgFileFormat = "png";
        private string ImgName = "test";
        /// <summary>
        /// thumb_h is worked out again for each thumbnail from thumb_w and the source's aspect
        /// ratio. createHtmlFile writes it into the tag, so createMiniImage has to run first.
        /// </summary>
        private int thumb_h = 100; //サムネイル高さ
        private int thumb_w = 100; //サムネイル幅
        /// <summary>
        /// Full image size, used in the tag when no thumbnail is made.
        /// </summary>
        private int img_w = 100;　//リンク先画像サイズ
        private int img_h = 100;　//リンク先画像サイズ
        /// <summary>
        /// The last captured screen range. "Same range" mode reuses it, DrawCur subtracts its
        /// origin, and writeXML saves it so that it survives a restart.
        /// </summary>
        private int bak_rc_x = 0; //キャプチャしたエリアを記録
        private int bak_rc_y = 0; //キャプチャしたエリアを記録
        private int bak_rc_w = 100; //キャプチャしたエリアを記録
        private int bak_rc_h = 100; //キャプチャしたエリアを記録
        /// <summary>
        /// The file name is built from the value before the increment. The first capture, at count
        /// 0, writes test_0, while the box then shows 1, and createHtmlFile writes the HTML header
        /// when the count is 1.
        /// </summary>
        private int cap_count = 0; //キャプチャ画像へのカウンタ
        /// <summary>
        /// These are replaced from the text boxes before use: FtpLogin reads the user and password,
        /// and buttonFtpUp_Click reads the upload path.
        /// </summary>
        private string ftpuser = "user01";
        private string ftppass = "mypassword";
        private string ftpHostUpPath = "ftp://ftp.upload-host.example/public_html/";

        /// <summary>
        /// The worker threads write these and the ProgressChanged handlers read them on the UI
        /// thread to build the status text.
        /// </summary>
        string nowFileName = "";
        int nowNo = 1;
        int allNo = 2;

        /// <summary>
        /// Added to SubTitle and to each page's file name, then incremented after every page. It is
        /// not saved to XML, so it starts again at 0 on each run.
        /// </summary>
        int page_no = 0;

        /// <summary>
        /// Set for each image: true when the image is wider than the maximum-width box. It decides
        /// whether a thumbnail is made and whether the tag links to the full image.
        /// </summary>
        private bool create_thumb_flag = true;

        /// <summary>
        /// Virtual key codes passed to RegisterHotKey with no modifiers. They come from the XML or
        /// HotkeyConfigForm; the Hotkeystr values are only the names shown in labels and messages.
        /// </summary>
        private int Hotkey1 = (int)Keys.F1;
        private int Hotkey2 = (int)Keys.F2;
        private int Hotkey3 = (int)Keys.F3;
        private int Hotkey4 = (int)Keys.F4;

        private string Hotkeystr1 = "F1";
        private string Hotkeystr2 = "F2";
        private string Hotkeystr3 = "F3";
        private string Hotkeystr4 = "F4";

        /// <summary>
        /// Two-point mode state. At 0, a press stores the first corner in cur_x/cur_y and sets this
        /// to 1. At 1, a press reads cur_x2/cur_y2, captures, and resets it to 0.
        /// </summary>
        private int cur_capture_count = 0;
        private int cur_x = 0;
        private int cur_y = 0;
        private int cur_x2 = 0;
        private int cur_y2 = 0;

        /// <summary>
        /// Texts passed to createHtml for each page. buttonHtmlConfig_Click edits them and writeXML
        /// saves them.
        /// </summary>
        private string HeadTitle = "タイトルバー文字列";
        private string MainTitle = "メインタイトル";
        private string MenuData = "メニュー";
        private string SubTitle = "ページタイトル";
        private string EntryData = "↑画像説明<br />";
        private string Footer = "http://www.tool-site.example/";
        private bool UseLightbox = true;

        /// <summary>
        /// DragDrop fills this before starting backgroundWorker2, whose DoWork goes through it.
        /// </summary>
        private string[] drop_file_name; //ドロップされたファイルネームを取得する

        /// <summary>
        /// A relative name, so it resolves against the current working directory, not the program
        /// folder.
        /// </summary>
        private string xmlFileName ="config.xml";

        private XmlData xmldat;	//mt用設定データ

        /// <summary>
        /// One client shared by FtpLogin, which sets its credentials, and FtpUp, which uploads with
        /// them. Both run on backgroundWorker1's thread.
        /// </summary>
        private WebClient wc = new WebClient();

        /// <summary>
        /// Sets the defaults. readXML, called from Form1_Load, can replace the path, name and width
        /// boxes afterwards.
        /// </summary>
        public Form1(){
            InitializeComponent();

            comboBox1.SelectedItem = "スクリーン全体";

            comboBoxSaveImgFormat.SelectedItem = "PNG";

            //保存先をアプリケーションのディレクトリにセット
            textBoxFilePath.Text = System.Windows.Forms.Application.StartupPath;

            //htmlパス
            textBoxHtmlPath.Text="http://www.tool-site.example/mt/img/";

            //タイトルバーの処理
            this.Text = "キャプチャ＆HTMLツクール Ver." + AppVer + " - www.tool-site.example";

            //ステータスバーの処理
            toolStripStatusLabel1.Text = "準備完了";
        }

        //サムネイル画像の生成
        private void createMiniImage(Bitmap src, string fname) {
            // The height scales by the same factor as the width. For a 1920x1080 source and
            // thumb_w 500: 500/1920*1080 = 281.25, so 281. Dividing as double first stops integer
            // division from giving 0.
            thumb_h = (int)((double)thumb_w / src.Width * src.Height);

            Bitmap bmp = new Bitmap(thumb_w, thumb_h);
            Graphics g = Graphics.FromImage(bmp);

            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            g.DrawImage(src, 0, 0, thumb_w, thumb_h);
            switch (ImgFileFormat)
            {
                case "png":
                    // The thumbnail is named from fname without its extension plus "-thumb" and
                    // saved in htmldir. test_3.png becomes test_3-thumb.png, the same name
                    // createHtmlFile and createHtmlFile2 build.
                    bmp.Save(htmldir + System.IO.Path.GetFileNameWithoutExtension(fname) + "-thumb" + ".png", System.Drawing.Imaging.ImageFormat.Png);
                    break;
                case "jpg":
                    bmp.Save(htmldir + System.IO.Path.GetFileNameWithoutExtension(fname) + "-thumb" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
            }
            g.Dispose();
            bmp.Dispose();
        }

        /// <summary>
        /// Appends one entry to output.html in Shift_JIS. The thumbnail form wraps the thumbnail in
        /// a link to the full image; the other form shows the image at its own size. Both use URLs
        /// prefixed with the HTML path box, so an empty box gives bare file names.
        /// </summary>
        private void createHtmlFile()
        {

            //htmlファイル名とimgファイル名を分割
            htmlfilePath = textBoxHtmlPath.Text;
            // Both names come from filePath, so ConvInit (or the drop loop) must have set it for
            // the current image.
            string imgFileName = System.IO.Path.GetFileName(filePath);
            string thumbFileName = System.IO.Path.GetFileNameWithoutExtension(filePath) + "-thumb" +"."+ ImgFileFormat;


            // In append mode the file is created when missing and added to otherwise.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(htmldir+htmlfilename,
		true,	//true:追加 false:上書き
		System.Text.Encoding.GetEncoding("Shift_JIS")); //文字コード

            // The opening tags are written only when the counter is 1 here, which is the first
            // capture after the counter was 0. buttonEndCap_Click later appends the closing tags.
            if (cap_count == 1)
            {
                sw.WriteLine("<html lang=\"ja\">");
                sw.WriteLine("<head><title>title</title></head>");
                sw.WriteLine("<body>\r\n");
            }
            if (create_thumb_flag)
            {
                //サムネイル
                sw.Write("<a href=\"" + htmlfilePath + imgFileName + "\">");
                sw.WriteLine("<img alt=\"" + imgFileName + "\" src=\"" + htmlfilePath + thumbFileName + "\" width=\"" + thumb_w + "\" height=\"" + thumb_h + "\" border=\"0\" /></a>\r\n\r\n");
            }
            else
            {
                sw.WriteLine("<img alt=\"" + imgFileName + "\" src=\"" + htmlfilePath + imgFileName + "\" width=\"" + img_w + "\" height=\"" + img_h + "\" border=\"0\" />\r\n\r\n");
            }
            sw.Close();
        }


        /// <summary>
        /// Copies the stylesheet, and when UseLightbox is set the script assets, from folders
        /// relative to the working directory into htmldir, overwriting old copies. If any copy
        /// fails it shows the error and returns, so no page is written for that image. It then
        /// builds the entry tag with relative file names, fills the createHtml fields, and hands
        /// the template path, output path, page number and htmldir to convert_file.
        /// </summary>
        private void createHtmlFile2()
        {
            //htmlファイル名とimgファイル名を分割
            string imgFileName = System.IO.Path.GetFileName(filePath);
            string thumbFileName = System.IO.Path.GetFileNameWithoutExtension(filePath) + "-thumb" +"."+ ImgFileFormat;

            //stylesheetファイルをコピー
            try
            {
                System.IO.File.Copy("./template/bc.css", htmldir + "bc.css", true);
                if (UseLightbox)
                {
                    System.IO.File.Copy("./lightbox2/lightbox.css", htmldir + "lightbox.css", true);
                    System.IO.File.Copy("./lightbox2/lightbox.js", htmldir + "lightbox.js", true);
                    System.IO.File.Copy("./lightbox2/overlay.png", htmldir + "overlay.png", true);
                    System.IO.File.Copy("./lightbox2/loading.gif", htmldir + "loading.gif", true);
                    System.IO.File.Copy("./lightbox2/close.gif", htmldir + "close.gif", true);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("ファイルのコピー処理で例外発生です\r\n" + ex.Message, "エラー");
                return;
            }

            createHtml ch = new createHtml();
            //追記データを作る
            if (create_thumb_flag)
            {
                if (UseLightbox)
                {
                    // rel="lightbox" is added to the link only when UseLightbox is set.
                    ch.addEntry = "<a href=\"" + imgFileName + "\" rel=\"lightbox\">";
                }
                else
                {
                    ch.addEntry = "<a href=\"" + imgFileName + "\">";
                }
                ch.addEntry += "<img alt=\"" + imgFileName + "\" src=\"" + thumbFileName + "\" width=\"" + thumb_w + "\" height=\"" + thumb_h + "\" border=\"0\" /></a><br />";
            }
            else
            {
                ch.addEntry = "<img alt=\"" + imgFileName + "\" src=\"" + imgFileName + "\" width=\"" + img_w + "\" height=\"" + img_h + "\" border=\"0\" /><br />";
            }
            ch.HeadTitle = HeadTitle;
            ch.MainTitle = MainTitle;
            ch.MenuData = MenuData;
            // The page number is appended to the configured subtitle, so page 2 gets the subtitle
            // followed by "2".
            ch.SubTitle = SubTitle + page_no;
            ch.EntryData = EntryData;
            // The marker comment is added after the user's entry text on every page.
            ch.EntryData += "\r\n"+
		"\r\n"+
		"\t\t\t<!--add entry here-->\r\n";
            ch.Footer = Footer;
            ch.MenuLink = textBoxImgName.Text;

            // Page file name example: image name "test" and page_no 0 give "test_0.html" in
            // htmldir.
            ch.convert_file("./template/template.html", htmldir + textBoxImgName.Text + "_" + page_no + ".html", page_no, htmldir );


        }

        /// <summary>
        /// Shows bmp in pictureBox1, disposing the image it replaces, then draws the arrow cursor
        /// onto it. The cursor's screen position is moved into image coordinates by subtracting the
        /// window origin in active-window mode, or the saved range origin otherwise. If the cursor
        /// lies above or left of that origin, nothing is drawn. The caller must not dispose bmp
        /// while it is in pictureBox1.
        /// </summary>
        private void DrawCur(Bitmap bmp) {
            Image shown = pictureBox1.Image;
            pictureBox1.Image = bmp;
            if (shown != null) shown.Dispose();
            Graphics g = Graphics.FromImage(pictureBox1.Image);

            System.Drawing.Rectangle cur = new Rectangle(0,0,0,0); //カーソルの表示位置

            //マウスの現在位置を取得
            Point p =Cursor.Position;
            cur.X = p.X;
            cur.Y = p.Y;

            if (comboBox1.SelectedItem.ToString() == "アクティブなウインドウ") {
                // Example: window at (100,50) and cursor at (340,200) give (240,150); the shift
                // below makes it (230,140).
                if (activewinrc.X < cur.X && activewinrc.Y < cur.Y) {
                    cur.X = cur.X - activewinrc.X;
                    cur.Y = cur.Y - activewinrc.Y;
                }
                else { g.Dispose(); return; }
            }
            else {
                // The other modes subtract the origin of the range ScreenCapture has just saved.
                if (bak_rc_x <= cur.X && bak_rc_y <= cur.Y) {
                    //少し補正する        
                    cur.X = cur.X - bak_rc_x;
                    cur.Y = cur.Y - bak_rc_y;
                }
                else { g.Dispose(); return; }
            }

            //カーソルのヘッダ位置補

            cur.X -= 10;
            // Moves the drawing rectangle 10 px up and to the left before the arrow is drawn.
            cur.Y -= 10;
            System.Windows.Forms.Cursors.Arrow.Draw(g, cur);
            g.Dispose();
        }

        /// <summary>
        /// The order matters. ConvInit comes first, so that filePath, htmldir, the format and
        /// thumb_w are current. Then the range is chosen and saved, and the pixels are copied,
        /// given a cursor and a thumbnail. The HTML entry and the page are written, page_no is
        /// advanced, and the image file is saved last.
        /// </summary>
        private void ScreenCapture()
        {
            //描画エリアを取得
            bool capwin_flag = false;
            bool capcur_flag = false;
            // WorkingArea is only the starting value. Every case except active window replaces it,
            // and in that case the copied pixels are thrown away later.
            Rectangle captureBounds = Screen.PrimaryScreen.WorkingArea; //キャプチャエリア

            ConvInit();

            //キャプチャエリア(キャプチャの幅と高さ）を決める。
            switch (comboBox1.SelectedItem.ToString())
            {
                // The case strings must match comboBox1's items exactly. "カーソルから指定した範囲" has no
                // case of its own and is handled by default.
                case "スクリーン全体":
                    captureBounds = Screen.PrimaryScreen.Bounds;
                    break;
                case "タスクバーを除く全体":
                    captureBounds = Screen.PrimaryScreen.WorkingArea;
                    break;
                case "アクティブなウインドウ":
                    capwin_flag = true;
                    break;
                case "前回と同じ範囲":
                    captureBounds.X=bak_rc_x;
                    captureBounds.Y=bak_rc_y;
                    captureBounds.Width = bak_rc_w;
                    captureBounds.Height = bak_rc_h;
                    break;
                case "カーソルで2点を指定(特殊)":
                    capcur_flag = true;
                    // First press: only the first corner is stored. The saved range is kept and no
                    // image is taken; the confirm sound still plays and is closed at the end.
                    if (cur_capture_count == 0)
                    {
                        cur_x = Cursor.Position.X;
                        cur_y = Cursor.Position.Y;
                        cur_capture_count++;
                        // Nothing is captured yet, so the saved range stays the last capture's.
                        captureBounds = new Rectangle(bak_rc_x, bak_rc_y, bak_rc_w, bak_rc_h);
                        sound_open("se0.wav");
                        sound_play();
                        break;
                    }
                    else
                    {
                        cur_x2 = Cursor.Position.X;
                        cur_y2 = Cursor.Position.Y;
                        // A zero width or height is rejected and the mode returns to its first
                        // step. This press opened no sound, so returning before the stop and close
                        // is harmless.
                        if (cur_x2 == cur_x || cur_y2 == cur_y)
                        {
                            MessageBox.Show("キャプチャする領域がありません。マウスカーソルを適切に動かしてください。", "エラー");
                            cur_capture_count = 0;
                            return;
                        }
                        else
                        {
                            // The smaller coordinates give the top-left corner. Corners (300,200)
                            // and (100,400) give X=100, Y=200, width 200, height 200.
                            if (cur_x2 > cur_x) { captureBounds.X = cur_x; } else { captureBounds.X = cur_x2; }
                            if (cur_y2 > cur_y) { captureBounds.Y = cur_y; } else { captureBounds.Y = cur_y2; }
                            captureBounds.Width = Math.Abs(cur_x2 - cur_x);
                            captureBounds.Height = Math.Abs(cur_y2 - cur_y);

                            cur_capture_count = 0;
                            break;
                        }
                    }
                default:
                    // Top-left at the cursor, with the size taken from the two boxes.
                    // Convert.ToInt32 throws a FormatException on text that is not a number.
                    Point p = Cursor.Position;

                    captureBounds.X = p.X;
                    captureBounds.Y = p.Y;
                    captureBounds.Width = System.Convert.ToInt32(textBoxCurImgW.Text);
                    captureBounds.Height = System.Convert.ToInt32(textBoxCurImgH.Text);
                    break;
            }
            //エリアを保存
            bak_rc_x = captureBounds.X;
            bak_rc_y = captureBounds.Y;
            bak_rc_w = captureBounds.Width;
            bak_rc_h = captureBounds.Height;

            // True only right after the first two-point press, which stores a corner and captures
            // nothing.
            if (capcur_flag && cur_capture_count > 0)
            {
                //first step.
            }
            else
            {

                sound_open("se.wav");
                sound_play();

                //画像を取得する
                cap_count++;
                textBoxCapCount.Text = cap_count.ToString();
                // 32 bpp ARGB bitmap of the chosen size, filled by CopyFromScreen from the screen
                // position captureBounds.X/Y.
                Bitmap screenshot = new Bitmap(captureBounds.Width, captureBounds.Height,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                using (Graphics screenGraphics = Graphics.FromImage(screenshot))
                {
                    screenGraphics.CopyFromScreen(captureBounds.X, captureBounds.Y,
                        0, 0, captureBounds.Size, CopyPixelOperation.SourceCopy);
                }
                if (capwin_flag)
                {
                    screenshot.Dispose();
                    // Active-window mode throws the WorkingArea copy away and takes the window's
                    // own pixels through CaptureActiveWindow.
                    screenshot = CaptureActiveWindow();
                    // The window's range is saved, so a later same-range capture takes it.
                    bak_rc_x = activewinrc.X;
                    bak_rc_y = activewinrc.Y;
                    bak_rc_w = activewinrc.Width;
                    bak_rc_h = activewinrc.Height;
                }
                // Only when this runs does the screenshot become pictureBox1's image. If the box
                // is unchecked, the preview is not updated and the screenshot is disposed at the
                // end.
                if(checkBoxCapCur.Checked)DrawCur(screenshot);


                // With a maximum width of 500, an 800-wide capture gets a 500-wide thumbnail, and
                // a 400-wide capture is used as is at 400.
                if (screenshot.Width > System.Convert.ToInt32(textBoxImgWidth.Text))
                {
                    create_thumb_flag = true;
                }
                else
                {
                    create_thumb_flag = false;
                }

                if (create_thumb_flag) {
                    this.createMiniImage(screenshot, filePath); //サムネイル画像の生成
                }

                img_w = screenshot.Width;
                img_h = screenshot.Height;
                

                //htmlファイル生成
                createHtmlFile();

                //htmlファイル生成2
                createHtmlFile2();
                // Incremented after both HTML steps, so the page just written used the previous
                // number.
                page_no++;

                switch (ImgFileFormat)
                {
                    case "png":
                        // The image file is written after the HTML, to the path ConvInit built
                        // before cap_count was incremented.
                        screenshot.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case "jpg":
                        screenshot.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                }
                // A bitmap that DrawCur put in pictureBox1 stays until the next one replaces it.
                if (screenshot != pictureBox1.Image) screenshot.Dispose();

                toolStripStatusLabel1.Text = "保存完了 - " + cap_count + "枚キャプチャしました";
            }
            // Blocks the UI for 500 ms so the sound can play before stop and close free the alias.
            // This also happens after a first two-point press.
            System.Threading.Thread.Sleep(500);
            sound_stop();
            sound_close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ScreenCapture();
        }

        //formでキーを取得
        private void regHotKey()
        {
            //F1キーを登録（もっと複雑な組み合わせも可能）
            //ALT、CTRL、SHIFTなど
            if (RegisterHotKey(this.Handle, HOTKEY_ID, 0, Hotkey1) == 0)
            {
                // RegisterHotKey returns zero on failure, for example when another program already
                // holds the key. Each failure gets its own message and the remaining keys are
                // still tried.
                MessageBox.Show("ホットキーの登録に失敗しました1 : " + Hotkeystr1, "エラー");
            }
            if (RegisterHotKey(this.Handle, HOTKEY_ID2, 0, Hotkey2) == 0)
            {
                MessageBox.Show("ホットキーの登録に失敗しました2 : " + Hotkeystr2, "エラー");
            }
            if (RegisterHotKey(this.Handle, HOTKEY_ID3, 0, Hotkey3) == 0)
            {
                MessageBox.Show("ホットキーの登録に失敗しました3 : " + Hotkeystr3, "エラー");
            }
            if (RegisterHotKey(this.Handle, HOTKEY_ID4, 0, Hotkey4) == 0)
            {
                MessageBox.Show("ホットキーの登録に失敗しました4 : " + Hotkeystr4, "エラー");
            }

            //文字列表示を修正
            label1.Text = "\"" + Hotkeystr1 + "\"で選択されたモードでキャプチャ" + " / \"" + Hotkeystr2 + "\"でアクティブウインドウをキャプチャ";
            // The labels are rebuilt from the current key names after every registration.
            label14.Text = "\"" + Hotkeystr3 + "\"で2点間キャプチャ / " + "\"" + Hotkeystr4 + "\"で前回と同じ範囲をキャプチャ";
        }
        /// <summary>
        /// Removes all four ids from this window. button2_Click calls it before registering changed
        /// keys, and FormClosed calls it on exit.
        /// </summary>
        private void delHotKey()
        {
            //登録解除
            UnregisterHotKey(this.Handle, HOTKEY_ID);
            UnregisterHotKey(this.Handle, HOTKEY_ID2);
            UnregisterHotKey(this.Handle, HOTKEY_ID3);
            UnregisterHotKey(this.Handle, HOTKEY_ID4);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // 設定ファイルXMLのインスタンス生成
            xmldat = new XmlData();

            // readXML must run before regHotKey, so that saved keys, not the F1–F4 defaults, are
            // registered. If config.xml is missing, the defaults stay.
            readXML();
            regHotKey();

            //バックグラウンド処理にて進捗状況を通知する
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker2.WorkerReportsProgress = true;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the keys when the form closes.
            delHotKey();
        }

        //クラスのWndProcメソッド(オーバーライド)
        protected override void WndProc(ref Message m)
        {
            //基本クラスのメソッド呼び出し（必須）
            base.WndProc(ref m);

            //メッセージがホットキーかどうか判定
            // While dropped files are being converted, a capture would change the fields the
            // worker uses, so the hotkeys do nothing then.
            if (m.Msg == WM_HOTKEY && !backgroundWorker2.IsBusy)
            {
                //IDが HOTKEY_ID のときだけ実行
                if ((int)m.WParam == HOTKEY_ID)
                {
                    ScreenCapture();
                }

                if ((int)m.WParam == HOTKEY_ID2)
                {
                        // Hotkeys 2–4 change comboBox1 and it stays changed, so hotkey 1
                        // afterwards uses the last of these modes. Two-point capture takes two
                        // presses of hotkey 3.
                        comboBox1.SelectedItem = "アクティブなウインドウ"; //とりあえず
                        ScreenCapture();
                }
                if ((int)m.WParam == HOTKEY_ID3)
                {
                    comboBox1.SelectedItem = "カーソルで2点を指定(特殊)";
                    ScreenCapture();
                }
                if ((int)m.WParam == HOTKEY_ID4)
                {
                    comboBox1.SelectedItem = "前回と同じ範囲";
                    ScreenCapture();
                }
            }
        }
        //キャプチャ実行前の初期化
        private void ConvInit(){
            // Example: "C:\cap" becomes "C:\cap\html\". The folder is created if needed.
            htmldir = System.IO.Path.Combine(textBoxFilePath.Text, "html") + System.IO.Path.DirectorySeparatorChar;
            if (!System.IO.Directory.Exists(htmldir))
            {
                System.IO.Directory.CreateDirectory(htmldir);
            }

            // The name uses cap_count before ScreenCapture increments it: image name "test" and
            // count 4 give test_4.png.
            switch (comboBoxSaveImgFormat.SelectedItem.ToString())
            {
                case "PNG":
                    ImgFileFormat = "png";
                    filePath = htmldir + textBoxImgName.Text + "_" + cap_count + ".png";
                    break;
                case "JPEG":
                    ImgFileFormat = "jpg";
                    filePath = htmldir + textBoxImgName.Text + "_" + cap_count + ".jpg";
                    break;
            }

            ImgName = textBoxImgName.Text;

            // The maximum-width box is also the thumbnail width. Non-numeric text makes
            // Convert.ToInt32 throw here, before anything is captured.
            thumb_w = System.Convert.ToInt32(textBoxImgWidth.Text);
        }

        //ファイルドロップ時のみ実行
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e) 
        {
            // Runs on a worker thread with the values ConvInit set in DragDrop. Every dropped item
            // gets a file path and a counter number and reports progress. Only items whose
            // extension is exactly one of the six spellings checked below are loaded, resized,
            // written into the HTML and saved in the chosen format, whatever their source type.
            int i = 0;


            foreach (string item in drop_file_name)
            {
                
                filePath = htmldir + ImgName + "_" + cap_count + "." + ImgFileFormat;

                cap_count++;
                nowFileName = System.IO.Path.GetFileName(drop_file_name[i]);
                nowNo = i + 1;
                allNo = drop_file_name.GetLength(0);

                // Progress is (i+1)/n*100, reported before the file is handled: for 3 files it is
                // 33, 66, then 100.
                backgroundWorker2.ReportProgress((int)((double)(i+1) / drop_file_name.GetLength(0) * 100));

                FileInfo f = new FileInfo(drop_file_name[i]);

                if (f.Extension == ".png" || f.Extension == ".jpg" || f.Extension == ".PNG" || f.Extension == ".JPG" || f.Extension == ".jpeg" || f.Extension == ".JPEG")
                {

                    Bitmap bmp = new Bitmap(drop_file_name[i]);

                    // Same rule as for screen captures: a thumbnail only when the image is wider
                    // than thumb_w.
                    if (bmp.Width > thumb_w) //画像の幅＞サムネイルの幅なら実行
                    {
                        create_thumb_flag = true;
                    }
                    else
                    {
                        create_thumb_flag = false;
                    }

                    if (create_thumb_flag)
                    {
                        this.createMiniImage(bmp, filePath); //サムネイル画像の生成
                    }

                    img_w = bmp.Width;
                    img_h = bmp.Height;


                    // These read the text boxes and may show a message box, so they run on the UI
                    // thread.
                    //htmlファイル生成
                    this.Invoke((MethodInvoker)createHtmlFile);

                    //htmlファイル生成2
                    this.Invoke((MethodInvoker)createHtmlFile2);
                    page_no++;

                    switch (ImgFileFormat)
                    {
                        case "png":
                            bmp.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                            break;
                        case "jpg":
                            bmp.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                            break;
                    }
                    bmp.Dispose();
                }

                // Cancellation is checked after each file, so the current file always finishes.
                if (backgroundWorker2.CancellationPending == true)
                {
                    e.Cancel = true;
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Runs on the UI thread. A report of 100 arrives when the last file starts, before it is
        /// saved.
        /// </summary>
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            bakform.progressBar1.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
            {
                toolStripStatusLabel1.Text = "100%完了 / 変換が全て完了しました";
            }
            else
            {
                toolStripStatusLabel1.Text = "[ " + nowNo + " / " + allNo + " ]  " + e.ProgressPercentage + "%完了  画像変換中 - ファイル名 : " + nowFileName;

                //メッセージ表示
                bakform.labelMessage.Text = "[ " + nowNo + " / " + allNo + " ]  " + e.ProgressPercentage + "%完了\r\n画像変換中 - ファイル名 : " + nowFileName;
            }
            // Keeps the counter box in step with the counter the worker increments.
            textBoxCapCount.Text = cap_count.ToString();
        }

        /// <summary>
        /// Closes whichever dialog bakform refers to at the end, including the "cancelling" dialog
        /// shown after a cancel request.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                toolStripStatusLabel1.Text = "キャンセルされました";
            }

            if (e.Error != null)
            {
                toolStripStatusLabel1.Text = "変換を中断しました";
                MessageBox.Show("画像変換の処理で例外発生です\r\n" + e.Error.Message, "エラー");
            }

            //フォームを閉じる
            bakform.Close();
            bakform.Dispose();

        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // ConvInit runs here on the UI thread because the worker reads htmldir, ImgName, the
            // format and thumb_w from these fields.
            ConvInit();

            //ドロップされたファイル名を配列に取り出す
            drop_file_name = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // Ten or more files ask for confirmation first, naming the format and the save folder.
            if (drop_file_name.GetLength(0) >= 10) 
            {
                if (MessageBox.Show(drop_file_name.GetLength(0) + "個のファイルを処理します。保存形式は " + ImgFileFormat + " です。\r\n保存先は" + textBoxFilePath.Text + "です。\r\n続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                   return;
                }
            }

            // The worker starts before bakform is made. This handler holds the UI thread until
            // ShowDialog starts its message loop, so no ProgressChanged can reach a missing
            // dialog. RunWorkerAsync throws if a conversion is still running.
            backgroundWorker2.RunWorkerAsync(); //バックグラウンド処理開始
            bakform = new BackWorkingForm();
            // An OK result from the dialog is treated as the cancel request.
            if (bakform.ShowDialog() == DialogResult.OK) //きゃんせるﾎﾞﾀﾝーが押された時の処理
            {
                //バックグラウンド処理のキャンセル
                backgroundWorker2.CancelAsync();
                // Replacing the field lets RunWorkerCompleted close this "cancelling" dialog. Its
                // cancel button is disabled, so it stays up until the worker ends.
                bakform = new BackWorkingForm();
                bakform.labelMessage.Text = "キャンセル中です...";
                bakform.buttonCancel.Enabled = false;
                bakform.ShowDialog();
            }
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry file names are accepted, as a copy.
            e.Effect = (e.Data.GetData(DataFormats.FileDrop) != null) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void buttonEndCap_Click(object sender, EventArgs e)
        {
            // Rebuilt from the box here because no capture may have run ConvInit yet.
            htmldir = System.IO.Path.Combine(textBoxFilePath.Text, "html") + System.IO.Path.DirectorySeparatorChar;
            //閉じタグを足して終了
            System.IO.StreamWriter sw = new System.IO.StreamWriter(htmldir + htmlfilename,
            
		    true,	//true:追加 false:上書き
		    System.Text.Encoding.GetEncoding("Shift_JIS")); //文字コード

            // Each click appends the closing tags again, so the output file is finished by
            // clicking once after the last capture.
            sw.WriteLine("</body>");
            sw.WriteLine("</html>");

            sw.Close();
            System.Threading.Thread.Sleep(200);
            // Opens output.html in Notepad after a 200 ms pause.
            System.Diagnostics.Process.Start("Notepad", htmldir + htmlfilename);
        }

        private void buttonCapCount_Click(object sender, EventArgs e)
        {
            // The next capture's file name uses this number, and a value of 1 at capture time
            // writes the HTML header again. Non-numeric text throws.
            cap_count = System.Convert.ToInt32(textBoxCapCount.Text);
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {

        }

        ///
        /// XML設定ファイルの書き込み
        ///
        private void writeXML(){
            //いったんメモリにデータを記録
            xmldat.thumb_w = System.Convert.ToInt32(textBoxImgWidth.Text);

            // xmldat was made in Form1_Load or replaced by readXML; only its fields are
            // overwritten here.
            xmldat.htmldir = textBoxFilePath.Text;
            xmldat.htmlfilePath = textBoxHtmlPath.Text;
            xmldat.ImgName = textBoxImgName.Text;

            xmldat.FtpUser = textBoxFtpUser.Text;
            // The password is kept in the form cryptString.EncryptString returns. readXML reverses
            // it with DecryptString and the same key string, so both calls must change together.
            xmldat.FtpPass = cryptString.EncryptString(textBoxFtpPass.Text, "YOUR_ENCRYPTION_KEY");
            xmldat.ftpHostUpPath = textBoxFtpHostUpPath.Text;

            xmldat.CurImgW = System.Convert.ToInt32(textBoxCurImgW.Text);
            xmldat.CurImgH = System.Convert.ToInt32(textBoxCurImgH.Text);
	
            xmldat.Hotkey1 = Hotkey1;
            xmldat.Hotkey2 = Hotkey2;
            xmldat.Hotkey3 = Hotkey3;
            xmldat.Hotkey4 = Hotkey4;

            xmldat.Hotkeystr1 = Hotkeystr1;
            xmldat.Hotkeystr2 = Hotkeystr2;
            xmldat.Hotkeystr3 = Hotkeystr3;
            xmldat.Hotkeystr4 = Hotkeystr4;

            // The last range is saved so that "same range" works after a restart.
            xmldat.bak_rc_x = bak_rc_x;
            xmldat.bak_rc_y = bak_rc_y;
            xmldat.bak_rc_w = bak_rc_w;
            xmldat.bak_rc_h = bak_rc_h;

            xmldat.CapCurFlag = checkBoxCapCur.Checked;

            xmldat.HeadTitle = HeadTitle;
            xmldat.MainTitle = MainTitle;
            xmldat.MenuData = MenuData;
            xmldat.SubTitle = SubTitle;
            xmldat.EntryData = EntryData;
            xmldat.Footer = Footer;
            xmldat.UseLightbox = UseLightbox;


            //xmlファイルを作成して、データを書き込む
	        System.IO.FileStream xmlfs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Create);
	        //XmlSerializerオブジェクトの作成
	        System.Xml.Serialization.XmlSerializer serializer =
		        new System.Xml.Serialization.XmlSerializer(typeof(XmlData));
	        //シリアル化し、XMLファイルに保存する
	        serializer.Serialize(xmlfs, xmldat);
	        //ファイルを閉じる
	        xmlfs.Close();

            // FileMode.Create above replaces any earlier config.xml completely.
            toolStripStatusLabel1.Text = "xmlに書き込みました";
        }

        ///
        /// XML設定ファイルの読み込み
        ///

        private bool readXML()
        {
            // XMLファイルが存在しない
            if (System.IO.File.Exists(xmlFileName) == false)
            {
                // With no file, false is returned and every field keeps its default.
                toolStripStatusLabel1.Text = "xmlのファイルがありません";
                return false;
            }

	        //XmlSerializerオブジェクトの作成
	        System.Xml.Serialization.XmlSerializer serializer =
		        new System.Xml.Serialization.XmlSerializer(typeof(XmlData));
	        //読み込むファイルを開く
	        System.IO.FileStream fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Open);
	        // The finally closes the stream even when Deserialize throws; the exception then
	        // reaches Form1_Load.
	        try
	        {
	            //XMLファイルから読み込み、逆シリアル化する
	            xmldat = (XmlData)serializer.Deserialize(fs);
	        }
	        finally
	        {
	            //ファイルを閉じる
	            fs.Close();
	        }

            toolStripStatusLabel1.Text = "xmlのファイルを読み込みました";


            // 保存・保守用パス
            textBoxHtmlPath.Text = xmldat.htmlfilePath;

            // 画像の横幅
            textBoxImgWidth.Text = xmldat.thumb_w.ToString();

            // 画像保存・相対パス
            textBoxFilePath.Text = xmldat.htmldir;

            // 画像名称
            textBoxImgName.Text = xmldat.ImgName;
            

            //ftp
            textBoxFtpUser.Text = xmldat.FtpUser;
            // Reverses the encryption done in writeXML with the same key string.
            textBoxFtpPass.Text = cryptString.DecryptString(xmldat.FtpPass, "YOUR_ENCRYPTION_KEY");
            textBoxFtpHostUpPath.Text = xmldat.ftpHostUpPath;

            //カーソル
            textBoxCurImgW.Text = xmldat.CurImgW.ToString();
            textBoxCurImgH.Text = xmldat.CurImgH.ToString();

            // Loaded before Form1_Load calls regHotKey, so these are the codes registered.
            Hotkey1 = xmldat.Hotkey1;
            Hotkey2 = xmldat.Hotkey2;
            Hotkey3 = xmldat.Hotkey3;
            Hotkey4 = xmldat.Hotkey4;

            Hotkeystr1 = xmldat.Hotkeystr1;
            Hotkeystr2 = xmldat.Hotkeystr2;
            Hotkeystr3 = xmldat.Hotkeystr3;
            Hotkeystr4 = xmldat.Hotkeystr4;

            bak_rc_x = xmldat.bak_rc_x;
            bak_rc_y = xmldat.bak_rc_y;
            bak_rc_w = xmldat.bak_rc_w;
            bak_rc_h = xmldat.bak_rc_h;

            checkBoxCapCur.Checked = xmldat.CapCurFlag;

            HeadTitle = xmldat.HeadTitle;
            MainTitle = xmldat.MainTitle;
            MenuData = xmldat.MenuData;
            SubTitle = xmldat.SubTitle;
            EntryData = xmldat.EntryData;
            Footer = xmldat.Footer ;
            UseLightbox = xmldat.UseLightbox;
            return true;

        }

        private void buttonSaveXML_Click(object sender, EventArgs e)
        {
            writeXML();
        }

        private void buttonFilePathDialog_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = "保存先フォルダを指定してください";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The change takes effect at the next ConvInit.
                textBoxFilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void FtpLogin()
        {
            // Reads the boxes on the worker thread and sets the credentials used by every later
            // UploadFile on the shared client.
            ftpuser = textBoxFtpUser.Text;
            ftppass = textBoxFtpPass.Text;
            try
            {
                wc.Credentials = new NetworkCredential(ftpuser, ftppass);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("ログイン処理でエラー発生です。\r\nユーザ名とパスワード、アップロード先を確認してください\r\n" + e.Message, "エラー");
            }
        }
        private void FtpUp(string ftphost, string ftplocal)
        {
            try
            {
                // An upload error is shown for that file only, and the loop in
                // backgroundWorker1_DoWork goes on with the next one.
                wc.UploadFile(ftphost, ftplocal);
            }
            catch (System.Exception e)
            {
                MessageBox.Show(ftplocal + "\r\nをアップロードする処理でエラー発生です\r\n" + ftphost + "\r\n例外：" + e.Message, "エラー");
            }
        }


        private void buttonFtpUp_Click(object sender, EventArgs e)
        {
            // Both fields are set on the UI thread before the worker starts, because the worker
            // reads them. The dialog and cancel pattern is the same as in Form1_DragDrop.
            ftpHostUpPath = textBoxFtpHostUpPath.Text;
            htmldir = System.IO.Path.Combine(textBoxFilePath.Text, "html") + System.IO.Path.DirectorySeparatorChar;
            //アップロード実行        
            backgroundWorker1.RunWorkerAsync(); //バックグラウンド処理開始
            bakform = new BackWorkingForm();
            if (bakform.ShowDialog() == DialogResult.OK) //きゃんせるﾎﾞﾀﾝーが押された時の処理
            {
                //バックグラウンド処理のキャンセル
                backgroundWorker1.CancelAsync();

                bakform = new BackWorkingForm();
                bakform.labelMessage.Text = "キャンセル中です...";
                bakform.buttonCancel.Enabled = false;
                bakform.ShowDialog();

            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //ログイン
            FtpLogin();

            // Lists the files of htmldir. Only names ending exactly in ".png" or ".jpg" are
            // uploaded, so thumbnails go up but HTML and CSS files do not. Progress still counts
            // every file.
            System.IO.DirectoryInfo sDirInfo = new System.IO.DirectoryInfo(htmldir);
            int tempprog = 0;
            bool upflag = false;

            System.IO.FileInfo[] htmlFiles = sDirInfo.GetFiles();
            foreach (System.IO.FileInfo foundFile in htmlFiles)
            {
                if (foundFile.Extension == ".png" || foundFile.Extension == ".jpg")
                {
                    upflag = true;
                }
                else
                {
                    upflag = false;
                }
                if (upflag)
                {
                    nowFileName = foundFile.Name;
                }
                tempprog++;
                nowNo = tempprog;
                allNo = sDirInfo.GetFiles().GetLength(0);
                // Progress is the count so far over the file count: the 2nd of 4 files reports 50.
                backgroundWorker1.ReportProgress((int)((double)tempprog / sDirInfo.GetFiles().GetLength(0) * 100));

                if (upflag)
                {
                    // The remote name is the upload path text followed by the file name, so the
                    // path has to end with "/".
                    FtpUp(ftpHostUpPath + foundFile.Name, htmldir + foundFile.Name);
                }
                if (backgroundWorker1.CancellationPending == true)
                {
                    e.Cancel = true;
                    break;
                }
                // Waits 100 ms between files, after the cancellation check.
                System.Threading.Thread.Sleep(100);

            }

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) 
        {
            // Runs on the UI thread and writes into the current bakform.
            bakform.progressBar1.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
            {
                toolStripStatusLabel1.Text = "100%完了 / アップロードが全て完了しました";
            }
            else
            {
                toolStripStatusLabel1.Text = "[ " + nowNo + " / " + allNo + " ]  " + e.ProgressPercentage + "%完了  アップロード中 - ファイル名 : " + nowFileName;

                //メッセージ表示
                bakform.labelMessage.Text = "[ " + nowNo + " / " + allNo + " ]  " + e.ProgressPercentage + "%完了\r\nアップロード中 - ファイル名 : " + nowFileName;
            }
        
        }

        /// <summary>
        /// Closes the dialog on normal end, on cancellation and on error alike.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                toolStripStatusLabel1.Text = "キャンセルされました";
            }

            if (e.Error != null)
            {
                toolStripStatusLabel1.Text = "アップロードを中断しました";
                MessageBox.Show("アップロードの処理で例外発生です\r\n" + e.Error.Message, "エラー");
            }

            //フォームを閉じる
            bakform.Close();
            bakform.Dispose();
        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // The width and height boxes are enabled only for the cursor-range mode, the only mode
            // that reads them.
            if (comboBox1.SelectedItem.ToString() == "カーソルから指定した範囲")
            {
                textBoxCurImgW.Enabled = true;
                textBoxCurImgH.Enabled = true;
            }
            else
            {
                textBoxCurImgW.Enabled = false;
                textBoxCurImgH.Enabled = false;
            }
        }

        /// <summary>
        /// Passes the current keys to the dialog. On OK the new keys are taken, all four ids are
        /// unregistered, then everything is registered again and the labels are updated.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            using (HotkeyConfigForm hf = new HotkeyConfigForm())
            {
                //読み込んで
                hf.Hotkey1 = Hotkey1;
                hf.Hotkey2 = Hotkey2;
                hf.Hotkey3 = Hotkey3;
                hf.Hotkey4 = Hotkey4;

                hf.textBoxHotkey1.Text = Hotkeystr1;
                hf.textBoxHotkey2.Text = Hotkeystr2;
                hf.textBoxHotkey3.Text = Hotkeystr3;
                hf.textBoxHotkey4.Text = Hotkeystr4;

                //モーダルダイアログ
                if (hf.ShowDialog() == DialogResult.OK) //キャンセル以外
                {
                    Hotkey1 = hf.Hotkey1;
                    Hotkey2 = hf.Hotkey2;
                    Hotkey3 = hf.Hotkey3;
                    Hotkey4 = hf.Hotkey4;

                    Hotkeystr1 = hf.textBoxHotkey1.Text;
                    Hotkeystr2 = hf.textBoxHotkey2.Text;
                    Hotkeystr3 = hf.textBoxHotkey3.Text;
                    Hotkeystr4 = hf.textBoxHotkey4.Text;

                    delHotKey();
                    regHotKey();
                }
            }
        }

        private void buttonOpenDir_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing a folder path to Process.Start makes the shell open that folder. A
                // failure is shown as a message.
                System.Diagnostics.Process.Start(textBoxFilePath.Text);
            }
            catch (System.Exception ee)
            {
                MessageBox.Show("フォルダを開く処理で例外発生です\r\n" + ee.Message, "エラー");
            }
        }

        private void buttonHideWindow_Click(object sender, EventArgs e)
        {
            notifyIcon1.BalloonTipText = "アプリケーションはまだ起動しています。\r\nこのままキャプチャを続行することができます。";
            // Hiding keeps the window handle, so the registered hotkeys still start captures;
            // double-clicking the tray icon shows the window again.
            this.Hide();
            notifyIcon1.ShowBalloonTip(2000);
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
        }

        private void ウインドウの復元ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
        }

        private void 保存先を開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(textBoxFilePath.Text);
            }
            catch (System.Exception ee)
            {
                MessageBox.Show("フォルダを開く処理で例外発生です\r\n" + ee.Message, "エラー");
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The tray icon is hidden first so it does not stay in the notification area.
            // Application.Exit closes the form, and FormClosed still unregisters the hotkeys.
            notifyIcon1.Visible = false;
            System.Windows.Forms.Application.Exit();
        }

        private void buttonHtmlConfig_Click(object sender, EventArgs e)
        {
            // Loads the current page texts into the dialog and takes them back only on OK. The
            // next createHtmlFile2 uses them, but they reach config.xml only through writeXML.
            using (HtmlConfigForm hcf = new HtmlConfigForm())
            {
                //読み込んで
                hcf.textBoxTitlebarStr.Text = HeadTitle;
                hcf.textBoxTitleStr.Text = MainTitle;
                hcf.textBoxMenuStr.Text = MenuData;
                hcf.textBoxPageStr.Text = SubTitle;
                hcf.textBoxEntryStr.Text = EntryData;
                hcf.textBoxFooterStr.Text = Footer;
                hcf.checkBoxLightbox.Checked = UseLightbox;

                //モーダルダイアログ
                if (hcf.ShowDialog() == DialogResult.OK) //キャンセル以外
                {
                    //ここで保存
                    HeadTitle = hcf.textBoxTitlebarStr.Text;
                    MainTitle = hcf.textBoxTitleStr.Text;
                    MenuData = hcf.textBoxMenuStr.Text;
                    SubTitle = hcf.textBoxPageStr.Text;
                    EntryData = hcf.textBoxEntryStr.Text;
                    Footer = hcf.textBoxFooterStr.Text;
                    UseLightbox = hcf.checkBoxLightbox.Checked;
                }
            }    
        }
    }


}
