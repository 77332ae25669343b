/*
 * Shows and edits the settings held in Session.Cfg: login, phone-format and phone-prefix filters,
 * wait intervals, and URLs to filter out. On Load, SetCfg copies the settings into the controls;
 * only after that does SdhInit let the phone-prefix change handlers rebuild the preview label
 * through SetFilterPhoneInitial. The checkbox, phone-format and prefix handlers write to
 * Session.Cfg as the user edits them. The other fields are written only by btnOK_Click, which
 * first checks that all six intervals parse. BtnReset reloads the controls from a new AppSettings
 * without saving it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obsalin.Shared;
using Sunny.UI;
using SunnyUI.Common;

namespace Obsalin
{
    public partial class FrmYalwaComPeSetting : Sunny.UI.UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so the change events raised while
        /// filling them do not rebuild the preview from half-loaded values.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmYalwaComPeSetting(AppSession session) : base()
        {
            InitializeComponent();

            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // The form is added to App.TranslateForms, and then the current language texts are
            // applied once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This write happens even before SdhInit is set. Setting SelectedIndex inside SetCfg
            // writes the same text straight back.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmYalwaComPeSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset. If the change events fire, the checkbox and the phone
            // prefix still reach Session.Cfg at once, through their handlers and
            // SetFilterPhoneInitial.
            this.SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records which stage was reached, so the debug log shows where an exception came
            // from.
            var step = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // An empty interval box gets a default (5 for a minimum, 10 for a maximum),
                // written back into the box so the user sees the value that is saved.
                if (IntervalListMin.Text == "") this.IntervalListMin.Text = "5";
                if (IntervalListMax.Text == "") this.IntervalListMax.Text = "10";
                if (IntervalNextPageMin.Text == "") this.IntervalNextPageMin.Text = "5";
                if (IntervalNextPageMax.Text == "") this.IntervalNextPageMax.Text = "10";
                if (IntervalDetailMin.Text == "") this.IntervalDetailMin.Text = "5";
                if (IntervalDetailMax.Text == "") this.IntervalDetailMax.Text = "10";

                // Only one trailing semicolon is removed. For example, "a.com;b.com;;" becomes
                // "a.com;b.com;".
                if (FilterUrls.Text.Right(1) == ";")
                    FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                step = 3;
                // Every interval is parsed before any setting is assigned, so text such as "abc"
                // throws a FormatException here and leaves the numeric settings unchanged. The
                // phone fields above have already been written by then.
                foreach (var interval in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax })
                    Convert.ToInt32(interval.Text);
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = this.FilterUrls.Text;

                // LastUpdate is stamped in UTC only when every assignment succeeds, because an
                // exception skips this line.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"Error btnOK_Click (step {step}): " + ex.Message, "FrmYalwaComPeSetting");
                // Setting DialogResult back to None keeps the dialog from closing with a success
                // result, so the user can correct the input shown in the message box.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


    public partial class FrmYalwaComPeSetting
    {
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // When no item matches exactly, FindStringExact returns -1, which leaves the combo box
            // with no selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // The password box is cleared first and filled only when a stored value exists. An
            // empty stored password is never passed to DecryptRSA.
            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA("");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;

        }

        public void TranslateForm()
        {
            var l = CT.Current;
            this.Text = l.Options;

            this.TabOptions.Text = l.Options;
            this.TabFilters.Text = l.Filters;

            this.LblLogin.Text = l.Login;
            this.LblUsername.Text = l.Username;
            this.LblPassword.Text = l.Password;

            this.LblOptions.Text = l.Options;
            this.IsSaveOnlyHasPhone.Text = l.IsSaveOnlyHasPhone;

            this.LblInterval.Text = l.Interval;
            this.LblIntervalList.Text = l.GetList;
            this.LblIntervalNextPage.Text = l.NextPage;
            this.LblIntervalDetail.Text = l.GetDetail;

            this.LblSecond1.Text = l.Seconds;
            this.LblSecond2.Text = l.Seconds;
            this.LblSecond3.Text = l.Seconds;

            this.LblFilterUrls.Text = l.FilterBlockedUrls;
            this.BtnReset.Text = l.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label from the current format and prefix text, and also saves the
        /// cleaned prefix text to Session.Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string details = "";
            try
            {
                // A marker character is removed from the input before it is saved. The other
                // marker strings used below are added only to the preview, never to the stored
                // value.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("⮀", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text)
                    && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // Takes the part of the format text between "^" and "[0", which becomes a
                    // prefix on every entry.
                    string numX = PhoneFormat.Text.GetBetween("^", "[0");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Splitting keeps empty pieces, so doubled separators add entries that
                        // contain only the prefix and suffix. For example, two pieces give two
                        // entries, each made of the prefix, the piece and a fixed suffix, joined
                        // by the join separator.
                        string[] phs = FilterPhoneInitial.Text.Split("⯆", StringSplitOptions.None);
                        var lst = new List<string>();
                        foreach (string s in phs)
                        {
                            lst.Add(numX + s + "ᛛᛛ");
                        }
                        details = string.Join("⯇", lst);
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are only logged. The label is still set below, with whatever details were
                // built before the failure.
                App.Debug("Err in SetFilterPhoneInitial: " + err.Message, "FrmYalwaComPeSetting");
            }

            // The join separator and the localized PhoneInitial text are always added, so an empty
            // format or empty input shows just that tail.
            FilterPhoneInitialInfo.Text = details + "⯇" + BaseConfig<CT>.Current.PhoneInitial;
        }

    }
}
