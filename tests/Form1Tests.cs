/*
 * Drives Form1 end to end on a live display: each capture mode, hotkeys sent as window messages or
 * as real key presses, the hotkey and HTML dialogs, saving and reloading settings, FTP upload to a
 * local server, file drops and the tray icon. Each test starts its own form through the TestApp
 * helpers and checks the files written to the HTML folder, the status label, the mode box and the
 * texts of dialogs and message boxes. Coordinates such as (1000, 800) assume a large primary
 * screen whose uncovered parts are black.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Screen_Capture;
using Xunit;
using static TestApp;

public class Form1Tests
{
    /// <summary>
    /// 0x0312 is WM_HOTKEY, and wParam carries the hotkey id; calling WndProc directly runs the
    /// form's hotkey handling without any key being registered or pressed. The tests use ids 1 to 4
    /// for the four modes.
    /// </summary>
    static void Hotkey(Form1 form, int id)
    {
        object[] args = { Message.Create(form.Handle, 0x0312, (IntPtr)id, IntPtr.Zero) };
        Call(form, typeof(Form1), "WndProc", args);
    }

    /// <summary>
    /// Disposes the bitmap at once, so the image file is not left open for later steps.
    /// </summary>
    static Size ImageSize(Form1 form, string file)
    {
        using (Bitmap image = new Bitmap(Path.Combine(HtmlDir(form), file))) return image.Size;
    }

    // Whether the arrow, bright on the black root window, is drawn within 15 pixels of (x, y).
    static bool CursorNear(Bitmap image, int x, int y) => Enumerable.Range(x - 15, 30).Any(i => Enumerable.Range(y - 15, 30).Any(j => image.GetPixel(i, j).R > 128));

    /// <summary>
    /// Builds a FileDrop data object and calls the protected OnDragDrop by reflection, so drops are
    /// tested without any real drag.
    /// </summary>
    static void Drop(Form1 form, params string[] files)
    {
        DataObject data = new DataObject(DataFormats.FileDrop, files);
        Call(form, typeof(Control), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
    }

    [Fact]
    public void Start_WithoutConfig_RegistersAndNamesTheHotkeys()
    {
        // Without config.xml the form uses F1 to F4 and names two hotkeys in each of the two
        // labels.
        Form1 form = Start();
        Assert.Equal("xmlのファイルがありません", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        Assert.Equal("\"F1\"で選択されたモードでキャプチャ / \"F2\"でアクティブウインドウをキャプチャ", Get<Label>(form, "label1").Text);
        Assert.Equal("\"F3\"で2点間キャプチャ / \"F4\"で前回と同じ範囲をキャプチャ", Get<Label>(form, "label14").Text);
        form.Close();
    }

    [Fact]
    public void Capture_FullScreen_WritesImageThumbnailEntriesAndPages()
    {
        Form1 form = Start();
        Cursor.Position = new Point(1000, 800); // over the bare root window, which is black
        // Two captures give test_0 and test_1, so output.html must gain two entries yet only one
        // opening html tag.
        Capture(form, "スクリーン全体");
        Capture(form, "スクリーン全体");

        using (Bitmap image = new Bitmap(Path.Combine(HtmlDir(form), "test_0.png")))
        {
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, image.Size);
            Point inside = form.PointToScreen(new Point(100, 100));
            // A pixel inside the form is not black, which shows the window itself is in the shot
            // and not only the black desktop.
            Assert.NotEqual(Color.Black.ToArgb(), image.GetPixel(inside.X, inside.Y).ToArgb()); // the window itself
            Assert.True(CursorNear(image, 1000, 800));
        }
        // The thumbnail is 500 wide with its height scaled by the image's aspect: a 1280×1024
        // screen gives 500 × 1024 × 500 / 1280 = 400.
        Assert.Equal(new Size(500, 400), ImageSize(form, "test_0-thumb.png"));

        string output = Read(form, "output.html");
        Assert.Equal(1, output.Split(new[] { "<html lang=\"ja\">" }, StringSplitOptions.None).Length - 1);
        Assert.Contains("<a href=\"http://www.tool-site.example/mt/img/test_1.png\"><img alt=\"test_1.png\" src=\"http://www.tool-site.example/mt/img/test_1-thumb.png\" width=\"500\" height=\"400\"", output);

        string page = Read(form, "test_1.html");
        Assert.Contains("<title>タイトルバー文字列</title>", page);
        Assert.Contains("<h1>メインタイトル</h1>", page);
        Assert.Contains("<h2>ページタイトル1</h2>", page);
        // The second page's menu links back to test_0.html, which already exists when test_1.html
        // is first made.
        Assert.Contains("<a href=\"test_0.html\">", page);
        Assert.Contains("<a href=\"test_1.png\" rel=\"lightbox\"><img alt=\"test_1.png\" src=\"test_1-thumb.png\"", page);
        Assert.Contains("↑画像説明<br />", page);
        Assert.Contains("http://www.tool-site.example/", page);
        // With Lightbox on, these support files are copied next to the pages.
        foreach (string file in new[] { "bc.css", "lightbox.css", "lightbox.js", "overlay.png", "loading.gif", "close.gif" })
            Assert.True(File.Exists(Path.Combine(HtmlDir(form), file)), file);
        form.Close();
    }

    [Fact]
    public void Capture_Modes_TakeTheirRanges()
    {
        Form1 form = Start();
        TextBox width = Get<TextBox>(form, "textBoxCurImgW"), height = Get<TextBox>(form, "textBoxCurImgH");

        Capture(form, "タスクバーを除く全体");
        Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, ImageSize(form, "test_0.png"));
        // The width and height boxes are enabled only in the cursor-range mode.
        Assert.False(width.Enabled || height.Enabled);

        Get<ComboBox>(form, "comboBox1").SelectedItem = "カーソルから指定した範囲";
        Assert.True(width.Enabled && height.Enabled);
        width.Text = "120";
        height.Text = "80";
        Cursor.Position = new Point(100, 120);
        Capture(form, "カーソルから指定した範囲");
        Assert.Equal(new Size(120, 80), ImageSize(form, "test_1.png"));
        // A 120-wide image is narrower than the 500 thumbnail width, so no thumbnail is written
        // for it.
        Assert.False(File.Exists(Path.Combine(HtmlDir(form), "test_1-thumb.png")));

        Cursor.Position = new Point(1100, 900);
        // The first two-point capture only records a corner and writes no file; the second uses
        // (900, 750) and (1100, 900), giving 200×150 even though the upper-left corner comes
        // second.
        Capture(form, "カーソルで2点を指定(特殊)");
        Assert.False(File.Exists(Path.Combine(HtmlDir(form), "test_2.png")));
        Cursor.Position = new Point(900, 750);
        Capture(form, "カーソルで2点を指定(特殊)");
        Assert.Equal(new Size(200, 150), ImageSize(form, "test_2.png"));

        Cursor.Position = new Point(1000, 800); // (100,50) in the range
        Capture(form, "前回と同じ範囲");
        using (Bitmap image = new Bitmap(Path.Combine(HtmlDir(form), "test_3.png")))
        {
            Assert.Equal(new Size(200, 150), image.Size);
            Assert.True(CursorNear(image, 100, 50));
        }

        // A first corner alone leaves the saved range as it was.
        Capture(form, "カーソルで2点を指定(特殊)");
        Capture(form, "前回と同じ範囲");
        Assert.Equal(new Size(200, 150), ImageSize(form, "test_4.png"));
        Func<string> message = OnMessageBox();
        // The cursor has not moved since the first corner, so the range has zero size: a message
        // appears and no test_5.png is written.
        Capture(form, "カーソルで2点を指定(特殊)");
        Assert.Equal("キャプチャする領域がありません。マウスカーソルを適切に動かしてください。", message());
        Assert.False(File.Exists(Path.Combine(HtmlDir(form), "test_5.png")));
        form.Close();
    }

    [Fact]
    public void Hotkeys_RunTheirModes_WhileHidden()
    {
        Form1 form = Start();
        ComboBox mode = Get<ComboBox>(form, "comboBox1");
        // Hides the window first, so every hotkey below is tested while the form is not visible.
        Click(form, "buttonHideWindow");
        Assert.False(form.Visible);

        mode.SelectedItem = "タスクバーを除く全体";
        Hotkey(form, 1);
        Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, ImageSize(form, "test_0.png"));

        Cursor.Position = new Point(50, 60);
        // Hotkey 3 switches the mode box to the two-point mode; corners (50, 60) and (80, 100)
        // give 30×40.
        Hotkey(form, 3);
        Assert.Equal("カーソルで2点を指定(特殊)", mode.SelectedItem);
        Cursor.Position = new Point(80, 100);
        Hotkey(form, 3);
        Assert.Equal(new Size(30, 40), ImageSize(form, "test_1.png"));

        Hotkey(form, 4);
        Assert.Equal("前回と同じ範囲", mode.SelectedItem);
        Assert.Equal(new Size(30, 40), ImageSize(form, "test_2.png"));

        // Only the file's presence is checked here, since the active window's size is not fixed.
        Hotkey(form, 2);
        Assert.Equal("アクティブなウインドウ", mode.SelectedItem);
        Assert.True(File.Exists(Path.Combine(HtmlDir(form), "test_3.png")));
        form.Close();
    }

    [Fact]
    public void Capture_ActiveWindow_HasTheFocusedWindowsSize_SameRangeTakesItAgain()
    {
        Form1 form = Start();
        // A borderless window, so the window size and the captured size match exactly.
        Form focused = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(700, 100), Size = new Size(300, 200) };
        focused.Show();
        Application.DoEvents();
        // DoEvents lets the window appear first, and --sync makes xdotool wait until the focus has
        // moved.
        Process.Start("xdotool", "windowfocus --sync " + focused.Handle).WaitForExit();

        Capture(form, "アクティブなウインドウ");
        Assert.Equal(focused.Size, ImageSize(form, "test_0.png"));
        Capture(form, "前回と同じ範囲");
        Assert.Equal(focused.Size, ImageSize(form, "test_1.png"));
        focused.Close();
        form.Close();
    }

    [Fact]
    public void HotkeyConfig_OkRegistersTheNewKey_CancelChangesNothing_ATakenKeyFails()
    {
        Form1 form = Start();
        OnDialog("HotkeyConfigForm", dialog =>
        {
            // Raising OnKeyDown fires the dialog's KeyDown handler, which stores the code of F5
            // for the first hotkey.
            Call(Get<TextBox>(dialog, "textBoxHotkey1"), typeof(Control), "OnKeyDown", new KeyEventArgs(Keys.F5));
            Click(dialog, "buttonOK");
        });
        Click(form, "button2");
        Assert.StartsWith("\"F5\"で選択されたモード", Get<Label>(form, "label1").Text);

        // A real F5 press has to arrive as a hotkey message; PumpUntil keeps processing messages
        // until the image shows up.
        Process.Start("xdotool", "key F5").WaitForExit();
        string image = Path.Combine(HtmlDir(form), "test_0.png");
        PumpUntil(() => File.Exists(image));
        Assert.True(File.Exists(image));

        OnDialog("HotkeyConfigForm", dialog =>
        {
            Call(Get<TextBox>(dialog, "textBoxHotkey1"), typeof(Control), "OnKeyDown", new KeyEventArgs(Keys.F6));
            Click(dialog, "buttonCancel");
        });
        // Cancel leaves the F6 press unused, so the label still names F5.
        Click(form, "button2");
        Assert.StartsWith("\"F5\"で選択されたモード", Get<Label>(form, "label1").Text);

        // the same key in two boxes: the second registration fails
        OnDialog("HotkeyConfigForm", dialog =>
        {
            // F5 is already registered for the first hotkey, so registering the fourth fails with
            // its number and key in the message.
            Call(Get<TextBox>(dialog, "textBoxHotkey4"), typeof(Control), "OnKeyDown", new KeyEventArgs(Keys.F5));
            Click(dialog, "buttonOK");
        });
        Func<string> message = OnMessageBox();
        Click(form, "button2");
        Assert.Equal("ホットキーの登録に失敗しました4 : F5", message());
        form.Close();
    }

    [Fact]
    public void HtmlConfig_NextPageCarriesTheTexts()
    {
        Form1 form = Start();
        OnDialog("HtmlConfigForm", dialog =>
        {
            Get<TextBox>(dialog, "textBoxTitlebarStr").Text = "窓の題";
            Get<TextBox>(dialog, "textBoxTitleStr").Text = "大見出し";
            Get<TextBox>(dialog, "textBoxMenuStr").Text = "目次";
            Get<TextBox>(dialog, "textBoxPageStr").Text = "頁";
            Get<TextBox>(dialog, "textBoxEntryStr").Text = "説明文";
            Get<TextBox>(dialog, "textBoxFooterStr").Text = "足";
            Get<CheckBox>(dialog, "checkBoxLightbox").Checked = false;
            Click(dialog, "buttonOK");
        });
        Click(form, "buttonHtmlConfig");
        Capture(form, "スクリーン全体");

        string page = Read(form, "test_0.html");
        // Each page text reaches its place in the new page; the page title is followed by the page
        // number, 0 here.
        foreach (string text in new[] { "<title>窓の題</title>", "<h1>大見出し</h1>", "<h2>目次</h2>", "<h2>頁0</h2>", "説明文", ">足<" })
            Assert.Contains(text, page);
        Assert.DoesNotContain("rel=\"lightbox\"", page);
        // With Lightbox off, neither the rel attribute nor the support files appear.
        Assert.False(File.Exists(Path.Combine(HtmlDir(form), "lightbox.js")));
        form.Close();
    }

    [Fact]
    public void SaveSettings_NextStartReadsThemBack_PasswordEncrypted()
    {
        Form1 form = Start();
        // The current save folder is kept as it is, so the reload can compare every box, the
        // folder included.
        var boxes = new System.Collections.Generic.Dictionary<string, string>
        {
            ["textBoxFilePath"] = Get<TextBox>(form, "textBoxFilePath").Text,
            ["textBoxHtmlPath"] = "http://img.example/",
            ["textBoxImgName"] = "shot",
            ["textBoxImgWidth"] = "320",
            ["textBoxFtpUser"] = "alice",
            ["textBoxFtpPass"] = "s3cret",
            ["textBoxFtpHostUpPath"] = "ftp://localhost/up/",
            ["textBoxCurImgW"] = "64",
            ["textBoxCurImgH"] = "48",
        };
        foreach (var box in boxes) Get<TextBox>(form, box.Key).Text = box.Value;
        Get<CheckBox>(form, "checkBoxCapCur").Checked = false;
        Cursor.Position = new Point(10, 20);
        // This capture sets the saved range to 64×48 before the settings are written.
        Capture(form, "カーソルから指定した範囲");
        Click(form, "buttonSaveXML");
        form.Close();

        string xml = File.ReadAllText("config.xml");
        Assert.DoesNotContain("s3cret", xml);
        // The stored password must be Base64 text and not the plain password.
        Assert.Matches("<FtpPass>[A-Za-z0-9+/=]+</FtpPass>", xml);

        form = Start(keepConfig: true);
        Assert.Equal("xmlのファイルを読み込みました", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        // Every box comes back after the restart, the password decrypted back to its plain text.
        foreach (var box in boxes) Assert.Equal(box.Value, Get<TextBox>(form, box.Key).Text);
        Assert.False(Get<CheckBox>(form, "checkBoxCapCur").Checked);

        Get<TextBox>(form, "textBoxCapCount").Text = "1";
        Click(form, "buttonCapCount");
        // With the counter at 1 and the name box set to shot, the same-range capture writes
        // shot_1.png at 64×48, so the range also came back from the file.
        Capture(form, "前回と同じ範囲");
        Assert.Equal(new Size(64, 48), ImageSize(form, "shot_1.png"));
        form.Close();
        // Removes the file so the other tests start without a config.
        File.Delete("config.xml");
    }

    [Fact]
    public void EndCap_ClosesTheTagsAndShowsTheResult()
    {
        Form1 form = Start();
        Capture(form, "スクリーン全体");
        Click(form, "buttonEndCap"); // throws when Notepad is not found
        string output = Read(form, "output.html").TrimEnd();
        // Ending the capture appends the closing tags, each on its own line.
        Assert.EndsWith("</body>" + Environment.NewLine + "</html>", output);
        form.Close();
    }

    [Fact]
    public void CapCount_NamesTheNextImage()
    {
        Form1 form = Start();
        Get<TextBox>(form, "textBoxCapCount").Text = "7";
        Click(form, "buttonCapCount");
        Capture(form, "スクリーン全体");
        Assert.True(File.Exists(Path.Combine(HtmlDir(form), "test_7.png")));
        Assert.Equal("8", Get<TextBox>(form, "textBoxCapCount").Text);
        // Starting at 7 rather than 0, output.html gains no opening html tag, whereas the
        // full-screen test, which starts at 0, finds exactly one.
        Assert.DoesNotContain("<html", Read(form, "output.html"));
        form.Close();
    }

    [Fact]
    public void FolderDialog_SetsTheSaveFolder()
    {
        Form1 form = Start();
        string folder = NewFolder();
        Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
        // When the folder dialog appears, its okButton field, read through Get, is clicked, so the
        // preset path is accepted without any user input.
        OnDialog("DialogForm", dialog => Get<Button>(Get<FolderBrowserDialog>(form, "folderBrowserDialog1"), "okButton").PerformClick());
        Click(form, "buttonFilePathDialog");
        Assert.Equal(folder, Get<TextBox>(form, "textBoxFilePath").Text);
        form.Close();
    }

    [Fact]
    public void OpenFolder_ShowsItsMessageWhenItFails()
    {
        Form1 form = Start();
        Get<TextBox>(form, "textBoxFilePath").Text = Path.Combine(NewFolder(), "missing");
        Func<string> message = OnMessageBox();
        Click(form, "buttonOpenDir");
        Assert.StartsWith("フォルダを開く処理で例外発生です", message());
        message = OnMessageBox();
        // The tray menu entry goes through the same folder-opening path and shows the same
        // message.
        Get<ToolStripMenuItem>(form, "保存先を開くToolStripMenuItem").PerformClick();
        Assert.StartsWith("フォルダを開く処理で例外発生です", message());
        form.Close();
    }

    static Process FtpServer(string root, out int port)
    {
        // Binding port 0 lets the system choose a free port; it is released at once so the FTP
        // server can take it, with write access (-w) and rooted at root.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u alice -P s3cret -d " + root) { UseShellExecute = false, RedirectStandardError = true });
        int p = port;
        // Waits until a TCP connection succeeds, so tests start only once the server is listening.
        PumpUntil(() => { try { new TcpClient("127.0.0.1", p).Close(); return true; } catch (SocketException) { return false; } });
        return server;
    }

    static Form1 UploadForm(string[] files, out string root, out Process server)
    {
        Form1 form = Start();
        Directory.CreateDirectory(HtmlDir(form));
        // Each file holds its own name as content, which is enough for an upload check.
        foreach (string file in files) File.WriteAllText(Path.Combine(HtmlDir(form), file), file);
        root = NewFolder();
        server = FtpServer(root, out int port);
        Get<TextBox>(form, "textBoxFtpUser").Text = "alice";
        Get<TextBox>(form, "textBoxFtpPass").Text = "s3cret";
        Get<TextBox>(form, "textBoxFtpHostUpPath").Text = "ftp://127.0.0.1:" + port + "/";
        return form;
    }

    [Fact]
    public void FtpUpload_SendsThePngAndJpgFiles()
    {
        Form1 form = UploadForm(new[] { "a.png", "b.jpg", "c.html", "d.PNG" }, out string root, out Process server);
        Click(form, "buttonFtpUp"); // returns when the progress dialog closes itself
        server.Kill();
        // Only a.png and b.jpg arrive: the html file and the upper-case .PNG are not uploaded.
        Assert.Equal(new[] { "a.png", "b.jpg" }, Directory.GetFiles(root).Select(Path.GetFileName).OrderBy(n => n));
        Assert.Equal("100%完了 / アップロードが全て完了しました", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        form.Close();
    }

    [Fact]
    public void FtpUpload_CancelStopsIt()
    {
        // Twenty files give the cancel click time to land before the upload finishes.
        string[] files = Enumerable.Range(0, 20).Select(i => i + ".png").ToArray();
        Form1 form = UploadForm(files, out string root, out Process server);
        // The progress dialog's cancel button stops the upload, so fewer than twenty files reach
        // the server.
        OnDialog("BackWorkingForm", dialog => Click(dialog, "buttonCancel"));
        Click(form, "buttonFtpUp");
        server.Kill();
        Assert.Equal("キャンセルされました", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        Assert.True(Directory.GetFiles(root).Length < files.Length);
        form.Close();
    }

    [Fact]
    public void Drop_ConvertsImagesAndSkipsOtherFiles()
    {
        Form1 form = Start();
        string dir = NewFolder();
        string wide = Path.Combine(dir, "wide.png"), narrow = Path.Combine(dir, "narrow.JPG"), text = Path.Combine(dir, "notes.txt");
        using (Bitmap image = new Bitmap(800, 100)) image.Save(wide, System.Drawing.Imaging.ImageFormat.Png);
        using (Bitmap image = new Bitmap(100, 50)) image.Save(narrow, System.Drawing.Imaging.ImageFormat.Jpeg);
        File.WriteAllText(text, "text");

        Drop(form, wide, narrow, text);
        Assert.Equal(new Size(800, 100), ImageSize(form, "test_0.png"));
        // 800×100 scales to 500 × 100 × 500 / 800 = 62.5, kept as 62; the 100-wide JPG is under
        // 500, so it gets no thumbnail and its page uses the full image.
        Assert.Equal(new Size(500, 62), ImageSize(form, "test_0-thumb.png"));
        Assert.Equal(new Size(100, 50), ImageSize(form, "test_1.png"));
        Assert.False(File.Exists(Path.Combine(HtmlDir(form), "test_1-thumb.png")));
        Assert.False(File.Exists(Path.Combine(HtmlDir(form), "test_2.png")));
        // The counter reads 3 after three dropped files even though the text file wrote no
        // test_2.png.
        Assert.Equal("3", Get<TextBox>(form, "textBoxCapCount").Text);
        Assert.Contains("<img alt=\"test_1.png\" src=\"test_1.png\" width=\"100\" height=\"50\"", Read(form, "test_1.html"));
        Assert.Contains("test_0-thumb.png", Read(form, "output.html"));

        Func<string> question = OnMessageBox(DialogResult.No);
        // Ten files bring up a confirmation first; answering No converts nothing and leaves the
        // counter at 3.
        Drop(form, Enumerable.Repeat(wide, 10).ToArray());
        Assert.StartsWith("10個のファイルを処理します。", question());
        Assert.Equal("3", Get<TextBox>(form, "textBoxCapCount").Text);
        form.Close();
    }

    [Fact]
    public void Tray_HidesAndShowsTheWindow()
    {
        Form1 form = Start();
        Click(form, "buttonHideWindow");
        Assert.False(form.Visible);
        // Double-clicking the tray icon brings the hidden window back, as the restore menu entry
        // does below.
        Call(Get<NotifyIcon>(form, "notifyIcon1"), typeof(NotifyIcon), "OnDoubleClick", EventArgs.Empty);
        Assert.True(form.Visible);
        Click(form, "buttonHideWindow");
        Get<ToolStripMenuItem>(form, "ウインドウの復元ToolStripMenuItem").PerformClick();
        Assert.True(form.Visible);

        Get<ToolStripMenuItem>(form, "終了ToolStripMenuItem").PerformClick();
        // Exit from the tray menu disposes the form, and PumpUntil processes messages until that
        // happens.
        PumpUntil(() => form.IsDisposed);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void CaptureScreen_CopiesThePrimaryScreen()
    {
        Form1 form = Start();
        // Lets the form paint before the screen is copied.
        Application.DoEvents();
        using (Bitmap screen = Form1.CaptureScreen())
        {
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, screen.Size);
            Point inside = form.PointToScreen(new Point(100, 100));
            Assert.NotEqual(Color.Black.ToArgb(), screen.GetPixel(inside.X, inside.Y).ToArgb());
            // The uncovered root window at (1200, 1000) is copied as pure black.
            Assert.Equal(Color.Black.ToArgb(), screen.GetPixel(1200, 1000).ToArgb());
        }
        form.Close();
    }
}
