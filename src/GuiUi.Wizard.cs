/*
 * Hosts one page in a dialog window above a right-to-left row of Cancel, Next and Back buttons.
 * The page object must also be a Control, because the constructor casts it and docks it to fill
 * the space that the button row leaves. Each button runs the page's handler first and then sets
 * the form's DialogResult, so Cancel and Next close a modal dialog while Back leaves it open. The
 * page enables or disables each button by raising its matching callback event. Once the window has
 * loaded, it calls SetVisibility(true) on the page.
 */
namespace Setup {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #region Interface IWizardFrame
    /// <summary>
    /// A page of the wizard.
    /// </summary>
    public interface IWizardFrame {
        event EventHandler<ButtonCallbackEventArgs> CancelButtonCallback;
        event EventHandler<ButtonCallbackEventArgs> NextButtonCallback;
        event EventHandler<ButtonCallbackEventArgs> PrevButtonCallback;

        void SetVisibility( bool visible );
        void CancelButtonPressed( Object sender, EventArgs e );
        void NextButtonPressed( Object sender, EventArgs e );
        void PrevButtonPressed( Object sender, EventArgs e );
    }
    #endregion

    #region Class ButtonCallbackEventArgs
    /// <summary>
    /// Tells the wizard whether one of its buttons may be pressed.
    /// </summary>
    public class ButtonCallbackEventArgs : EventArgs {
        public bool Enabled { get; }
        public string Caption { get; }
        public string Hint { get; }

        public ButtonCallbackEventArgs( bool enabled, string caption, string hint ) {
            Enabled = enabled;
            Caption = caption;
            Hint    = hint;
        }
    }
    #endregion

    #region Class Wizard
    /// <summary>
    /// The setup window: one page above the Back, Next and Cancel buttons.
    /// </summary>
    public class Wizard : Form {
        IWizardFrame frame;

        public Wizard( IWizardFrame frame ) {
            this.frame = frame;
            Control page = (Control) frame;
            page.Dock = DockStyle.Fill;
            FlowLayoutPanel row = new FlowLayoutPanel();
            row.AutoSize      = true;
            row.Dock          = DockStyle.Bottom;
            // Because the row flows right to left, the first button added, Cancel, sits at the far
            // right, with Next and then Back to its left.
            row.FlowDirection = FlowDirection.RightToLeft;
            Button cancel = AddButton( row, "cancelButton", "guiCancel", frame.CancelButtonPressed, DialogResult.Cancel );
            Button next   = AddButton( row, "nextButton", "guiNext", frame.NextButtonPressed, DialogResult.OK );
            Button prev   = AddButton( row, "prevButton", "guiBack", frame.PrevButtonPressed, DialogResult.None );
            // Back starts disabled, and only the page's PrevButtonCallback can enable it.
            prev.Enabled  = false;
            // Only Enabled is applied from the event args; Caption and Hint are not used here.
            frame.CancelButtonCallback += ( sender, e ) => cancel.Enabled = e.Enabled;
            frame.NextButtonCallback   += ( sender, e ) => next.Enabled = e.Enabled;
            frame.PrevButtonCallback   += ( sender, e ) => prev.Enabled = e.Enabled;
            Text       = Program.Strings["guiTitle"];
            // The window is made 35 pixels taller than the page to leave room for the button row.
            ClientSize = new Size( page.Width, page.Height + 35 );
            Controls.Add( page );
            Controls.Add( row );
        }

        /// <summary>
        /// Adds a button that calls the page, then ends the wizard with the given result.
        /// </summary>
        Button AddButton( Control row, string name, string key, EventHandler pressed, DialogResult result ) {
            Button button = new Button();
            button.Name   = name;
            button.Text   = Program.Strings[key];
            button.Click += pressed;
            // This is subscribed after pressed, so the page's handler runs before the result is
            // set; DialogResult.None does not close a modal dialog.
            button.Click += ( sender, e ) => DialogResult = result;
            row.Controls.Add( button );
            return button;
        }

        protected override void OnLoad( EventArgs e ) {
            base.OnLoad( e );
            frame.SetVisibility( true );
        }
    }
    #endregion
}
