/*
 * Stand-in for the SunnyUI control library, which NuGet does not serve here. It holds only the
 * types and members that Obsalin calls: the edit form with its OK and Cancel buttons, thin
 * subclasses of the WinForms controls, and the BaseConfig<T> single-instance holder.
 */
namespace Sunny.UI
{
    public class UIEditForm : System.Windows.Forms.Form
    {
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;

        public UIEditForm()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();

            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(330, 380);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.Text = "OK";

            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(440, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.Text = "Cancel";

            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
        }
    }

    /// <summary>
    /// These controls subclass the WinForms ones directly, so the tests' casts to TextBox,
    /// CheckBox, ComboBox and Button succeed. In SunnyUI, UITextBox and UICheckBox are drawn
    /// controls not derived from those classes.
    /// </summary>
    public class UITabControl : System.Windows.Forms.TabControl
    {
    }

    public class UITextBox : System.Windows.Forms.TextBox
    {
    }

    public class UILabel : System.Windows.Forms.Label
    {
    }

    public class UISymbolButton : System.Windows.Forms.Button
    {
    }

    public class UICheckBox : System.Windows.Forms.CheckBox
    {
    }

    public class UIComboBox : System.Windows.Forms.ComboBox
    {
    }
}

namespace SunnyUI.Common
{
    public class BaseConfig<T> where T : class, new()
    {
        private static T current;

        public static T Current
        {
            get
            {
                if (current == null) current = new T();
                return current;
            }
        }
    }
}
