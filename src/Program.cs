namespace Setup {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    #region Class Program
    /// <summary>
    /// Starts the setup wizard on the License Agreement.
    /// </summary>
    public static class Program {
        /// <summary>
        /// The texts that the user interface shows, by key.
        /// </summary>
        public static Dictionary<string, string> Strings = new Dictionary<string, string> {
            { "guiTitle",  "Setup" },
            { "guiEula",   "Please read the following License Agreement carefully." },
            { "guiAgree",  "I accept the terms of the License Agreement" },
            { "guiBack",   "< Back" },
            { "guiNext",   "Next >" },
            { "guiCancel", "Cancel" },
        };

        /// <summary>
        /// Returns 0 when the wizard was finished with Next, 1 when it was cancelled.
        /// </summary>
        [STAThread]
        public static int Main( string[] args ) {
            Application.EnableVisualStyles();
            using (Wizard wizard = CreateWizard( args ))
                return wizard.ShowDialog() == DialogResult.OK ? 0 : 1;
        }

        /// <summary>
        /// Builds the wizard on the licence file of the first argument, else eula.rtf beside the program.
        /// </summary>
        public static Wizard CreateWizard( string[] args ) {
            string path = args.Length > 0 ? args[0] : Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "eula.rtf" );
            string text = File.ReadAllText( path );
            EulaFrame page = new EulaFrame();
            if (text.StartsWith( @"{\rtf" ))
                page.ContentRTF = text;
            else
                page.ContentText = text;
            return new Wizard( page );
        }
    }
    #endregion
}
