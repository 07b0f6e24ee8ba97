/*
 * Shows the license agreement as a wizard page. Text or RTF is loaded into the read-only box. Each
 * time the agreement checkbox changes, and each time the page's visibility is set, the page raises
 * NextButtonCallback with whether the box is checked. The constructor takes the captions from
 * Program.Strings.
 */
namespace Setup {
    using System;
    using System.Windows.Forms;

    #region Class EulaFrame
    /// <summary>
    /// Show the End User License Agreement.
    /// </summary>
    public partial class EulaFrame : UserControl, IWizardFrame {
        public string ContentText {
            get { return eulaBox.Text; }
            set { eulaBox.Text = value; }
        }

        /// <summary>
        /// The setter goes through SetRtf so that the indentation is applied to the new content.
        /// </summary>
        public string ContentRTF {
            get { return eulaBox.Rtf; }
            set { SetRtf( value ); }
        }

        public event EventHandler<ButtonCallbackEventArgs> CancelButtonCallback;
        public event EventHandler<ButtonCallbackEventArgs> NextButtonCallback;
        public event EventHandler<ButtonCallbackEventArgs> PrevButtonCallback;

        public EulaFrame() {
            InitializeComponent();
            // These replace the designer's placeholder texts "label1" and "checkBox1".
            agreeCB.Text = Program.Strings["guiAgree"];
            label.Text   = Program.Strings["guiEula"];
        }

        void SetRtf( string rtf ) {
            eulaBox.Font = eulaBox.Font;
            eulaBox.Rtf  = rtf;
            // Selecting everything first makes the indent apply to every loaded paragraph, and
            // deselecting afterwards leaves no text highlighted.
            eulaBox.SelectAll();
            eulaBox.SelectionIndent = 15;
            eulaBox.DeselectAll();
        }

        public void SetVisibility( bool visible ) {
            this.Visible = visible;
            // Sends the current checkbox state again with a null sender, so the wizard's Next
            // button matches the agreement whenever this page is shown or hidden.
            agreeCB_CheckedChanged( null, null );
        }

        public void CancelButtonPressed( Object sender, EventArgs e ) {
        }

        public void NextButtonPressed( Object sender, EventArgs e ) {
        }

        public void PrevButtonPressed( Object sender, EventArgs e ) {
        }

        void agreeCB_CheckedChanged( Object sender, EventArgs e ) {
            NextButtonCallback?.Invoke( sender, new ButtonCallbackEventArgs( agreeCB.Checked, "", "" ) );
        }

        void eulaBox_Resize( Object sender, EventArgs e ) {
            eulaBox.RightMargin = eulaBox.Width - 35;
        }

        protected override void Dispose( bool disposing ) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose( disposing );
        }
    }
    #endregion
}
