/*
 * Builds the license page's layout: a label docked at the top, a read-only rich text box that
 * fills the space between, and an agreement checkbox docked at the bottom. It also wires the box's
 * resize handler and the checkbox's change handler.
 */
namespace Setup {
    using System;
    using System.Windows.Forms;

    partial class EulaFrame {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label      = new System.Windows.Forms.Label();
            this.eulaBox    = new System.Windows.Forms.RichTextBox();
            this.agreeCB    = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();

            this.label.AutoSize  = true;
            this.label.Dock      = System.Windows.Forms.DockStyle.Top;
            this.label.Location  = new System.Drawing.Point(0, 0);
            this.label.Name      = "label";
            this.label.Padding   = new System.Windows.Forms.Padding(6);
            this.label.Size      = new System.Drawing.Size(47, 25);
            this.label.TabIndex  = 0;
            this.label.Text      = "label1";

            this.eulaBox.BackColor   = System.Drawing.Color.White;
            this.eulaBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eulaBox.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.eulaBox.Location    = new System.Drawing.Point(0, 25);
            this.eulaBox.Name        = "eulaBox";
            this.eulaBox.ReadOnly    = true;
            this.eulaBox.Size        = new System.Drawing.Size(472, 235);
            this.eulaBox.TabIndex    = 2;
            this.eulaBox.Text        = "";
            this.eulaBox.Resize     += new System.EventHandler(eulaBox_Resize);

            this.agreeCB.AutoSize    = true;
            this.agreeCB.Dock        = System.Windows.Forms.DockStyle.Bottom;
            this.agreeCB.Location    = new System.Drawing.Point(0, 260);
            this.agreeCB.Name        = "agreeCB";
            this.agreeCB.Padding     = new System.Windows.Forms.Padding(6);
            this.agreeCB.Size        = new System.Drawing.Size(472, 29);
            this.agreeCB.TabIndex    = 1;
            this.agreeCB.Text        = "checkBox1";
            this.agreeCB.UseVisualStyleBackColor = true;
            this.agreeCB.CheckedChanged += new System.EventHandler(agreeCB_CheckedChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor           = System.Drawing.Color.White;
            this.Controls.Add( this.eulaBox );
            this.Controls.Add( this.agreeCB );
            this.Controls.Add( this.label );
            this.Name                = "EulaFrame";
            this.Size                = new System.Drawing.Size(472, 289);
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.RichTextBox eulaBox;
        private System.Windows.Forms.CheckBox agreeCB;
    }
}
