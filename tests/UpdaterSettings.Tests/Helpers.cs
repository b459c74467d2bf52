using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

// Windows Forms keeps one set of open forms, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UpdaterSettings.Tests
{
    /// <summary>
    /// A description file with every section, written as Document writes it, in a folder of its own
    /// with a skin beside it.
    /// </summary>
    class Sample
    {
        public static readonly string FontFace = FontFamily.GenericSansSerif.Name;

        public static readonly string Text =
            "[UPDATER]\r\nrunmode=verysilent\r\nlanguage=nl\r\nlanguagepackversion=1.2\r\n" +
            "selfupdate=http://127.0.0.1/self.xml\r\nlogolarge=large.bmp\r\nlogosmall=small.bmp\r\nicon=app.ico\r\n" +
            "customnotification=true\r\nlinkcolorlink=#112233\r\nlinkcolorhover=#445566\r\n\r\n" +
            "[UPDATEINFO]\r\nurl=http://127.0.0.1/update.xml\r\nupdateselector=selector.xml\r\nservertimeout=7000\r\n\r\n" +
            "[APPLICATION]\r\nname=Demo\r\nversion=1.0.0\r\nlocation=C:\\Demo\r\nroot=http://127.0.0.1/archives\r\n\r\n" +
            "[CONNECTION]\r\ncheckconnection=true\r\nacceptcertificates=false\r\nftpusername=fu\r\nftppassword=fp\r\n" +
            "httpusername=hu\r\nhttppassword=hp\r\n\r\n" +
            "[PROXY]\r\ntype=http\r\nusername=pu\r\npassword=pp\r\nhttp=proxy1:8080;proxy2:8080\r\nftp=ftpproxy:21\r\n" +
            "autoconfigurl=http://127.0.0.1/proxy.pac\r\n\r\n" +
            "[NOTIFY]\r\nskin=skin.bmp\r\ntitlecolor=#FF0000\r\ntitlerect=10,10,100,20\r\ndescriptionrect=10,40,180,40\r\n" +
            "closerect=180,5,15,15\r\ntitlefontface=" + FontFace + "\r\ntitlefontsize=10\r\ntitlefontstyle=bold italic\r\n" +
            "speedfadein=250\r\nspeedfadeout=250\r\nshowtime=5\r\ntransparency=230\r\ntransparentcolor=#FF00FF\r\n\r\n" +
            "[CONSTANTS]\r\n%java%=C:\\Java\r\n%home%=C:\\Home\r\n\r\n";

        /// <summary>
        /// The colour of the skin's pixel at (30, 70); the rest is grey.
        /// </summary>
        public static readonly Color Green = Color.FromArgb(0, 160, 0);

        public readonly string Folder;
        public readonly string FileName;

        public Sample() : this(Text)
        {
        }

        public Sample(string text)
        {
            Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Folder);
            FileName = Path.Combine(Folder, "desc.ini");
            File.WriteAllText(FileName, text);

            using (Bitmap skin = new Bitmap(200, 100))
            using (Graphics g = Graphics.FromImage(skin))
            {
                g.Clear(Color.Gray);
                g.FillRectangle(new SolidBrush(Green), 20, 60, 20, 20);
                skin.Save(Path.Combine(Folder, "skin.bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }

        public string Saved()
        {
            return File.ReadAllText(FileName);
        }
    }

    /// <summary>
    /// Hands out one object for each resource name, so that a test can tell which of the blank
    /// placeholder images a control shows.
    /// </summary>
    class SameResources : ResourceManager
    {
        private readonly Dictionary<string, object> _objects = new Dictionary<string, object>();
        private readonly ResourceManager _resources = Properties.Resources.ResourceManager;

        public static void Install()
        {
            FieldInfo field = typeof(Properties.Resources).GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
            if (!(field.GetValue(null) is SameResources)) field.SetValue(null, new SameResources());
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            if (!_objects.ContainsKey(name)) _objects[name] = _resources.GetObject(name, culture);
            return _objects[name];
        }
    }

    static class Ui
    {
        /// <summary>
        /// The main window as Program.Main starts it.
        /// </summary>
        public static MainForm Open(string fileName)
        {
            MainForm form = new MainForm(fileName);
            form.Show();
            return form;
        }

        public static void Menu(MainForm form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        public static void Mouse(Control control, string method, int x, int y)
        {
            Call(control, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type TForm, and acts on that dialog once it is
        /// shown. The act must close it.
        /// </summary>
        public static void WithDialog<TForm>(Action open, Action<TForm> act) where TForm : Form
        {
            Exception failure = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault();
                    if (form == null || !form.Visible) return;
                    timer.Stop();
                    try
                    {
                        act(form);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                        form.Close();
                    }
                };
                timer.Start();
                open();
            }
            if (failure != null) throw failure;
        }

        /// <summary>
        /// Lets the message loop run until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }
    }
}
