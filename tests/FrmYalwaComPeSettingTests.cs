/*
 * Drives the settings form through its real controls to check how it loads from an AppSession,
 * writes edits back to session.Cfg and saves on OK. Each test opens a shown form, finds controls
 * by their designer names across both tab pages, and sets or clicks them, so a renamed control
 * breaks the lookups. Parallel runs are turned off for the assembly because one test swaps the
 * process-wide Console.Out, and all tests share CT.Current and the WinForms message loop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obsalin.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class FrmYalwaComPeSettingTests
    {
        /// <summary>
        /// These are the two patterns the designer puts in the PhoneFormat list; assigning one as
        /// SelectedItem raises the form's SelectedIndexChanged handler.
        /// </summary>
        private const string Peru51 = "^51[0-9]{9}$";
        private const string Peru9 = "^[0-9]{9}$";

        /// <summary>
        /// Show raises Load, which the designer wires to FrmYalwaComPeSetting_Load, and DoEvents
        /// runs queued messages before the caller asserts.
        /// </summary>
        private static FrmYalwaComPeSetting Open(AppSession session)
        {
            var form = new FrmYalwaComPeSetting(session);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The search covers nested controls, so fields inside tab pages are found; a missing name
        /// throws on [0] and a wrong type throws on the cast.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        private static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        [Fact]
        public void OpenFillsFieldsLabelsAndPreviewFromTheSession()
        {
            // The password is stored encrypted with the empty key, which CreateRSA maps to its
            // fixed persisted container, so the expected s3cret needs the form to decrypt it on
            // load.
            var cfg = new AppSettings
            {
                Username = "ana",
                Password = "s3cret".EncryptRSA(""),
                PhoneFormat = Peru51,
                FilterPhoneInitial = "9",
                IsSaveOnlyHasPhone = true,
                IntervalDetailMax = 7,
                FilterUrls = "a.com;b.com"
            };
            using (var form = Open(new AppSession("c", "n", cfg)))
            {
                Assert.Equal("ana", Text(form, "Username"));
                Assert.Equal("s3cret", Text(form, "Password"));
                Assert.Equal(Peru51, Text(form, "PhoneFormat"));
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("7", Text(form, "IntervalDetailMax"));
                Assert.Equal("a.com;b.com", Text(form, "FilterUrls"));
                Assert.Equal(CT.Current.Options, form.Text);
                Assert.Equal(CT.Current.NextPage, Text(form, "LblIntervalNextPage"));
                Assert.Equal(CT.Current.ResetDefault, Text(form, "BtnReset"));
                // The expected preview puts the 51 prefix before initial 9 because PhoneFormat is
                // the 51 pattern, and it ends with CT.Current.PhoneInitial.
                Assert.Equal("519ᛛᛛ⯇" + CT.Current.PhoneInitial, Text(form, "FilterPhoneInitialInfo"));
            }
        }

        [Fact]
        public void FormatAndInitialsUpdateCfgAndRebuildThePreview()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
            {
                Find<ComboBox>(form, "PhoneFormat").SelectedItem = Peru51;
                // The form is expected to rewrite this typed text to the value asserted below,
                // keep that value in Cfg, and list one preview entry for 9, then one for 8.
                Find<TextBox>(form, "FilterPhoneInitial").Text = "9⮀⯆8";

                Assert.Equal("9⯆8", Text(form, "FilterPhoneInitial"));
                Assert.Equal("9⯆8", session.Cfg.FilterPhoneInitial);
                Assert.Equal("519ᛛᛛ⯇518ᛛᛛ⯇" + CT.Current.PhoneInitial, Text(form, "FilterPhoneInitialInfo"));

                // After the switch to the nine-digit pattern, the same initials lose their 51
                // prefix, so the preview must be rebuilt on a format change as well as on typing.
                Find<ComboBox>(form, "PhoneFormat").SelectedItem = Peru9;

                Assert.Equal(Peru9, session.Cfg.PhoneFormat);
                Assert.Equal("9ᛛᛛ⯇8ᛛᛛ⯇" + CT.Current.PhoneInitial, Text(form, "FilterPhoneInitialInfo"));
            }
        }

        [Fact]
        public void SaveOnlyHasPhoneBoxUpdatesCfgAtOnce()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;

                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void OkSavesEveryValueWithTheEncryptedPassword()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Username").Text = "ana";
                Find<TextBox>(form, "Password").Text = "s3cret";
                // Blank intervals are expected to save as 5 for the list minimum and 10 for the
                // detail maximum, not the fresh defaults 2 and 5 that the reset test shows.
                Find<TextBox>(form, "IntervalListMin").Text = "";
                Find<TextBox>(form, "IntervalDetailMax").Text = "";
                Find<TextBox>(form, "IntervalNextPageMax").Text = "8";
                Find<TextBox>(form, "FilterUrls").Text = "a.com;b.com;";
                Click(form, "btnOK");
            }

            Assert.Equal("ana", session.Cfg.Username);
            // RSA with OAEP padding gives different bytes on each run, so the test can only check
            // that plain text was not stored and, by reopening, that it decrypts back.
            Assert.NotEqual("s3cret", session.Cfg.Password);
            Assert.Equal(5, session.Cfg.IntervalListMin);
            Assert.Equal(10, session.Cfg.IntervalDetailMax);
            Assert.Equal(8, session.Cfg.IntervalNextPageMax);
            Assert.Equal("a.com;b.com", session.Cfg.FilterUrls);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            using (var form = Open(session))
            {
                Assert.Equal("s3cret", Text(form, "Password"));
            }
        }

        [Fact]
        public void OkReportsANonNumericIntervalWithItsStep()
        {
            var session = new AppSession("c", "n", new AppSettings());
            var console = Console.Out;
            // Debug writes to Console.Out, so redirecting it captures the error line; finally
            // restores the real writer even when the test fails.
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var form = Open(session))
                using (var timer = new Timer { Interval = 200 })
                {
                    // Every 200 ms the timer closes the first open form other than the settings
                    // form, so the click can return if handling OK shows another form.
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open != form)
                            {
                                open.Close();
                                return;
                            }
                        }
                    };
                    timer.Start();
                    Find<TextBox>(form, "IntervalListMax").Text = "abc";
                    Click(form, "btnOK");
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            // App.Debug prints a timestamp, the bracketed source and the message, so this checks
            // the source name and the start of the message.
            Assert.Contains("[FrmYalwaComPeSetting] Error btnOK_Click (step 3)", output.ToString());
            Assert.Equal(5, session.Cfg.IntervalListMax);
        }

        [Fact]
        public void ResetShowsAFreshAppSettings()
        {
            var cfg = new AppSettings { Username = "ana", IsSaveOnlyHasPhone = true, IntervalListMin = 9 };
            using (var form = Open(new AppSession("c", "n", cfg)))
            {
                Click(form, "BtnReset");

                Assert.Equal("", Text(form, "Username"));
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("2", Text(form, "IntervalListMin"));
                Assert.Equal("5", Text(form, "IntervalDetailMax"));
            }
        }
    }
}
