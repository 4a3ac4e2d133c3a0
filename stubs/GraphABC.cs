// Stand-in for PascalABC.NET's GraphABC unit: a Windows Forms window showing Picture.
// Only the window's thread touches the window and Picture.
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
    public class GraphABC
    {
        public static Color clBlack = Color.Black;
        public static Bitmap Picture = new Bitmap(640, 480);
        static Form window;
        static SolidBrush brush = new SolidBrush(clBlack);

        public static void __InitModule__()
        {
            var shown = new ManualResetEvent(false);
            new Thread(() =>
            {
                window = new Form { ClientSize = Picture.Size, BackgroundImage = Picture };
                window.Shown += (s, e) => shown.Set();
                window.FormClosed += (s, e) => System.Environment.Exit(0);
                Application.Run(window);
            }) { IsBackground = true }.Start();
            shown.WaitOne();
        }

        static void Draw(System.Action<Graphics> paint)
        {
            window.Invoke((MethodInvoker)(() =>
            {
                using (var g = Graphics.FromImage(Picture)) paint(g);
                window.Invalidate();
            }));
        }

        static void Resize(int w, int h)
        {
            window.Invoke((MethodInvoker)(() =>
            {
                window.BackgroundImage = Picture = new Bitmap(w, h);
                window.ClientSize = Picture.Size;
            }));
        }

        public static void SetWindowWidth(int w) { Resize(w, Picture.Height); }
        public static void SetWindowHeight(int h) { Resize(Picture.Width, h); }

        public static void SetWindowIsFixedSize(bool b)
        {
            window.Invoke((MethodInvoker)(() =>
            {
                window.FormBorderStyle = b ? FormBorderStyle.FixedSingle : FormBorderStyle.Sizable;
                window.MaximizeBox = !b;
            }));
        }

        public static void ClearWindow(Color c) { Draw(g => g.Clear(c)); }
        public static Color clRandom() { return Color.FromArgb(255, Color.FromArgb(PABCSystem.PABCSystem.Random(1 << 24))); }
        public static void SetBrushColor(Color c) { brush.Color = c; }

        public static void FillPie(int x, int y, int r, int a1, int a2)
        {
            Draw(g => g.FillPie(brush, x - r, y - r, 2 * r, 2 * r, -a2, a2 - a1));
        }
    }
}
