/*
 * Drives the reaction tester form through its buttons and checks the shown times against the saved
 * settings insgesamt, the sum of times, and wieoft, the count of rounds. Each test opens a form
 * with Oeffnen, clicks controls by name with Klicken, lets the random delay pass with Warten, and
 * reads labels back with Text, turning them into seconds with Sekunden.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Reaktionstester.Properties;
using Xunit;

namespace Reaktionstester.Tests
{
    // One class: xunit runs classes in parallel, and the settings are one shared instance.
    public class Form1Tests
    {
        public Form1Tests()
        {
            // xunit builds a new instance for each test, so this reset runs before every test.
            // Save writes the zeros to storage too, so a later Reload cannot bring back an earlier
            // test's rounds.
            Settings.Default.insgesamt = 0;
            Settings.Default.wieoft = 0;
            Settings.Default.Save();
        }

        private static Form1 Oeffnen()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Controls[name] searches only the form's direct children. A missing name gives null, and
        /// a control that is not a Button fails the cast.
        /// </summary>
        private static void Klicken(Form1 form, string name)
        {
            ((Button)form.Controls[name]).PerformClick();
        }

        private static string Text(Form1 form, string name)
        {
            return form.Controls[name].Text;
        }

        // Lets the random delay of one to seven seconds run out.
        private static void Warten()
        {
            // The half second beyond seven is margin. DoEvents keeps the form's events running on
            // this thread while waiting, where a plain Sleep would hold them back.
            var ende = DateTime.Now.AddSeconds(7.5);
            while (DateTime.Now < ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static double Sekunden(string zeit)
        {
            string[] teile = zeit.Split(':');
            // Reads "m:ss.fff" with invariant culture so the decimal point parses everywhere:
            // "1:05.250" gives 1 * 60 + 5.25 = 65.25 seconds.
            return int.Parse(teile[0]) * 60 + double.Parse(teile[1], CultureInfo.InvariantCulture);
        }

        [Fact]
        public void Start_ShowsSavedAverageOrZero()
        {
            using (var form = Oeffnen())
                Assert.Equal("0:00.000", Text(form, "durchtext"));

            // 130.5 seconds over 2 rounds averages 65.25 seconds, expected as "1:05.250".
            Settings.Default.insgesamt = 130.5;
            Settings.Default.wieoft = 2;
            using (var form = Oeffnen())
                Assert.Equal("1:05.250", Text(form, "durchtext"));
        }

        [Fact]
        public void PressAfterSound_ShowsAndCountsReactionTime()
        {
            using (var form = Oeffnen())
            {
                Klicken(form, "button1");
                Warten();
                Klicken(form, "JetztButton");

                string zeit = Text(form, "aktLabel");
                // Passing zeit as the message shows the label text when the check fails.
                Assert.True(Sekunden(zeit) > 0, zeit);
                Assert.Equal(1, Settings.Default.wieoft);
                // Precision 3 matches the three decimals the label shows, so rounding in the
                // display does not fail the check.
                Assert.Equal(Sekunden(zeit), Settings.Default.insgesamt, 3);
                Assert.Equal(zeit, Text(form, "durchtext"));
                Assert.Equal(zeit, Text(form, "inBeste"));
                Assert.Equal(zeit, Text(form, "inSchlecht"));
            }
        }

        [Fact]
        public void SeveralRounds_KeepBestWorstAndSum()
        {
            using (var form = Oeffnen())
            {
                Klicken(form, "button1");
                var zeiten = new double[3];
                for (int i = 0; i < 3; i++)
                {
                    Warten();
                    Klicken(form, "JetztButton");
                    zeiten[i] = Sekunden(Text(form, "aktLabel"));
                }

                // Best and worst must match the smallest and largest of the three shown times, and
                // the sum must match all three together.
                Assert.Equal(zeiten.Min(), Sekunden(Text(form, "inBeste")), 3);
                Assert.Equal(zeiten.Max(), Sekunden(Text(form, "inSchlecht")), 3);
                Assert.Equal(3, Settings.Default.wieoft);
                Assert.Equal(zeiten.Sum(), Settings.Default.insgesamt, 3);
            }
        }

        [Fact]
        public void EarlyPress_CountsNothing()
        {
            using (var form = Oeffnen())
            {
                Klicken(form, "button1");
                // Clicked at once, before even the shortest delay can pass, so no sound has come
                // yet.
                Klicken(form, "JetztButton");

                Assert.Equal(0, Settings.Default.wieoft);
                Assert.Equal("0:00.000", Text(form, "aktLabel"));

                // Nor after a sound left unanswered, then Stop Test and Start Test.
                Warten();
                // Stop Test then Start Test must clear the waiting sound, so the next press counts
                // as early.
                Klicken(form, "button2");
                Klicken(form, "button1");
                Klicken(form, "JetztButton");

                Assert.Equal(0, Settings.Default.wieoft);
            }
        }

        [Fact]
        public void StopTest_NoSoundComes()
        {
            using (var form = Oeffnen())
            {
                Klicken(form, "button1");
                Klicken(form, "button2");
                Warten();
                Klicken(form, "JetztButton");

                Assert.Equal(0, Settings.Default.wieoft);
            }
        }

        [Fact]
        public void SavedAverage_OutlivesTheForm()
        {
            string durchschnitt;
            using (var form = Oeffnen())
            {
                Klicken(form, "button1");
                Warten();
                Klicken(form, "JetztButton");
                durchschnitt = Text(form, "durchtext");
            }

            // Reload rereads the stored values, so a count of 1 proves the round was saved, not
            // only held in memory.
            Settings.Default.Reload();
            Assert.Equal(1, Settings.Default.wieoft);
            using (var form = Oeffnen())
                Assert.Equal(durchschnitt, Text(form, "durchtext"));
        }
    }
}
