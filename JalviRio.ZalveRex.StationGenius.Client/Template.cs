/*
 * Holds a named set of five colours for styling the client's input fields, headers, window
 * background and buttons, plus a handful of built-in presets. Each preset property builds a new
 * instance on every read. Templates gathers all presets into one list. Callers can therefore
 * change a returned template without altering what later reads of the same preset return.
 */
namespace JalviRio.ZalveRex.StationGenius.Client
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class Template
    {
        /// <summary>
        /// Leaves every colour at default(Color), which is Color.Empty, until an initializer or
        /// caller sets it.
        /// </summary>
        public Template()
        {
        }

        public Color InputBackColor
        {
            get;
            set;
        }

        public Color HeaderBackColor
        {
            get;
            set;
        }

        public Color HeaderForeColor
        {
            get;
            set;
        }

        public Color WindowBackColor
        {
            get;
            set;
        }

        public Color ButtonBackColor
        {
            get;
            set;
        }

        /// <summary>
        /// Blue reuses one RGB value for both input and button backgrounds; every preset sets the
        /// header text to white.
        /// </summary>
        public static Template Blue
        {
            get { return new Template() { InputBackColor = Color.FromArgb(166, 202, 240), HeaderBackColor = SystemColors.HotTrack, HeaderForeColor = Color.White, WindowBackColor = SystemColors.GradientInactiveCaption, ButtonBackColor = Color.FromArgb(166, 202, 240) }; }
        }
        public static Template Silver
        {
            get { return new Template() { InputBackColor = Color.Silver, HeaderBackColor = SystemColors.GrayText, HeaderForeColor = Color.White, WindowBackColor = Color.White, ButtonBackColor = Color.FromArgb(238, 238, 238) }; }
        }
        public static Template Yellow
        {
            get { return new Template() { InputBackColor = Color.LemonChiffon, HeaderBackColor = Color.DarkOrange, HeaderForeColor = Color.White, WindowBackColor = Color.White, ButtonBackColor = Color.FromArgb(255, 255, 153) }; }
        }
        public static Template Green
        {
            get { return new Template() { InputBackColor = Color.FromArgb(238, 238, 238), HeaderBackColor = Color.Green, HeaderForeColor = Color.White, WindowBackColor = Color.White, ButtonBackColor = Color.FromArgb(238, 238, 238) }; }
        }
        /// <summary>
        /// WinTest is the only preset here with a red header background.
        /// </summary>
        public static Template WinTest
        {
            get { return new Template() { InputBackColor = Color.FromArgb(177,254,235), HeaderBackColor = Color.Red, HeaderForeColor = Color.White, WindowBackColor = Color.FromArgb(238,238,238), ButtonBackColor = Color.FromArgb(177,234,253) }; }
        }

        /// <summary>
        /// Builds a new list of five new templates on each read, in the order Blue, Silver, Yellow,
        /// Green, WinTest.
        /// </summary>
        public static List<Template> Templates
        {
            get { return new List<Template>(new Template[] { Blue, Silver, Yellow, Green, WinTest }); }
        }
    }
}
