/*
 * Builds a small modal dialog in code with a label, a text box and OK/Cancel buttons. It returns
 * the pressed button and passes the edited text back through the ref parameter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PureFocus850
{
    class InputBox
    {
        // Shows a dialog box for entering a value.
        public static DialogResult Show(string title, string promptText, ref string value)
        {
            // Create the form.
            Form frm = new Form();
            Label textLabel = new Label();
            TextBox textBox = new TextBox();
            Button button_Ok = new Button();
            Button button_Cancel = new Button();

            frm.Text = title;
            textLabel.Text = promptText;
            textBox.Text = value;
            button_Ok.Text = "OK";
            button_Cancel.Text = "Cancel";
            button_Ok.DialogResult = DialogResult.OK;
            button_Cancel.DialogResult = DialogResult.Cancel;

            // Positions.
            textLabel.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            button_Ok.SetBounds(228, 72, 75, 23);
            button_Cancel.SetBounds(309, 72, 75, 23);

            // Enhancements.
            textLabel.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            button_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // Size and style the form.
            frm.ClientSize = new Size(396, 107);
            frm.Controls.AddRange(new Control[] { textLabel, textBox, button_Ok, button_Cancel });
            // Width is set after the controls are added, so the auto-sized label has its final
            // size. Example: label right edge 250 gives 300 and 420 gives 430, so long prompts
            // widen the form.
            frm.ClientSize = new Size(
      Math.Max(300, textLabel.Right + 10), frm.ClientSize.Height);
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            // Enter acts as OK and Esc as Cancel.
            frm.AcceptButton = button_Ok;
            frm.CancelButton = button_Cancel;

            // Show modal form and return results.
            DialogResult result = frm.ShowDialog();
            // The text is copied back even on Cancel, so callers must check the returned result
            // before using value.
            value = textBox.Text;
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frm.Dispose();
            return result;
        }   
    }
}
