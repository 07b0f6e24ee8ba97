/*
 * Uses xUnit to check four things: the licence page reports agreement through its Next callback;
 * Program loads both the default licence and a plain-text file into the page; Next is enabled only
 * while the agree box is ticked, and each button ends the wizard with its own result; and the
 * licence box keeps its right margin 35 pixels inside its width after a resize. Controls are
 * looked up by name anywhere below the page or window.
 */
namespace Setup {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    #region Class WizardTests
    /// <summary>
    /// Drives the licence page and the wizard as Program builds them.
    /// </summary>
    public class WizardTests {
        /// <summary>
        /// Searches all descendants and casts the first match, so it throws if nothing has that
        /// name or the type differs.
        /// </summary>
        static T Find<T>( Control parent, string name ) where T : Control {
            return (T) parent.Controls.Find( name, true )[0];
        }

        [Fact]
        public void TickingAgreeAllowsNext() {
            EulaFrame page = new EulaFrame();
            List<bool> flags = new List<bool>();
            page.NextButtonCallback += ( sender, e ) => flags.Add( e.Enabled );
            CheckBox agree = Find<CheckBox>( page, "agreeCB" );
            agree.Checked = true;
            agree.Checked = false;
            Assert.Equal( new[] { true, false }, flags );
        }

        [Fact]
        public void LicenceFilesLandInThePage() {
            string txt = Path.GetTempFileName();
            File.WriteAllText( txt, "Plain terms." );
            foreach (string[] args in new[] { new string[0], new[] { txt } }) {
                using (Wizard wizard = Program.CreateWizard( args )) {
                    string shown = Find<RichTextBox>( wizard, "eulaBox" ).Text;
                    Assert.Contains( args.Length == 0 ? "This software is licensed, not sold." : "Plain terms.", shown );
                    // No raw \par control word may appear, so RTF input must have been parsed
                    // rather than shown as plain text.
                    Assert.DoesNotContain( @"\par", shown );
                    Assert.Equal( Program.Strings["guiEula"], Find<Label>( wizard, "label" ).Text );
                    Assert.Equal( Program.Strings["guiAgree"], Find<CheckBox>( wizard, "agreeCB" ).Text );
                }
            }
            File.Delete( txt );
        }

        [Theory]
        [InlineData( true, DialogResult.OK )]
        [InlineData( false, DialogResult.Cancel )]
        public void NextOnlyOnceAgreedAndEndsTheWizard( bool next, DialogResult result ) {
            using (Wizard wizard = Program.CreateWizard( new string[0] )) {
                CheckBox agree = Find<CheckBox>( wizard, "agreeCB" );
                Button nextButton = Find<Button>( wizard, "nextButton" );
                // The window is shown so that OnLoad runs and calls SetVisibility on the page
                // before the button state is checked.
                wizard.Show();
                Assert.False( nextButton.Enabled );
                agree.Checked = true;
                Assert.True( nextButton.Enabled );
                agree.Checked = false;
                Assert.False( nextButton.Enabled );
                agree.Checked = true;
                Find<Button>( wizard, next ? "nextButton" : "cancelButton" ).PerformClick();
                Assert.Equal( result, wizard.DialogResult );
            }
        }

        [Fact]
        public void LicenceWrapsBeforeTheEdge() {
            using (Wizard wizard = Program.CreateWizard( new string[0] )) {
                RichTextBox box = Find<RichTextBox>( wizard, "eulaBox" );
                wizard.Show();
                Assert.Equal( box.Width - 35, box.RightMargin );
                // After the window is widened by 100, the margin must still track the box's new
                // width.
                wizard.Width += 100;
                Assert.Equal( box.Width - 35, box.RightMargin );
            }
        }
    }
    #endregion
}
