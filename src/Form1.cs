/*
 * Runs an audio reaction test. A button arms a one-shot timer with a random delay; when it fires,
 * a sound plays and a second audio track starts, and that track's playback position is read as the
 * elapsed time. Pressing JetztButton after the sound records that time as "m:ss.fff", adds it to a
 * running total and count kept in application settings, updates the average and this session's
 * best and worst, then arms the next round. Best and worst are held as strings and compared by
 * parsing them back to seconds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;

namespace Reaktionstester
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Start values chosen so the first answered round replaces both: any time is below 100
        /// minutes and not below zero.
        /// </summary>
        string beste = "100:00.000";
        string schlechteste = "0:00.000";
        int milisecunden = 0; 
        /// <summary>
        /// True only between the sound and the next press or round start, so a press before the
        /// sound scores nothing.
        /// </summary>
        bool geht = false;
        #region Musik

        public Audio schrei = new Audio(Application.StartupPath + @"\Sound.mp3");
        /// <summary>
        /// Its CurrentPosition is read as the reaction time, so it is started in the same tick as
        /// the sound.
        /// </summary>
        public Audio wieLang = new Audio(Application.StartupPath + @"\nix.mp3");
        #endregion
        public Form1()
        {
            InitializeComponent();
            // Shows the stored average from earlier sessions; the guard avoids dividing by a zero
            // count.
            if (Reaktionstester.Properties.Settings.Default.wieoft > 0)
                durchtext.Text = secInMinuten(Reaktionstester.Properties.Settings.Default.insgesamt / 
                    Reaktionstester.Properties.Settings.Default.wieoft);
            else
                durchtext.Text = "0:00.000";
 
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Start.Stop();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            startTimerstarter();
            Start.Start();
        }

        private void Start_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer fires once per round.
            Start.Stop();
            geht = true;
            schrei.Play();
            wieLang.Play();
        }
        #region Jetzt gedrückt
        private void JetztButton_Click(object sender, EventArgs e)
        {
            // An early press skips scoring, but the round below still restarts with a new random
            // delay.
            if (geht)
            {
                aktLabel.Text = secInMinuten(wieLang.CurrentPosition);
                wieLang.Stop();
                // The total adds the value parsed back from the rounded label, so it matches the
                // displayed times.
                Reaktionstester.Properties.Settings.Default.insgesamt += MinutenInSec(aktLabel.Text);
                Reaktionstester.Properties.Settings.Default.wieoft += 1;
                Reaktionstester.Properties.Settings.Default.Save();
                durchtext.Text = secInMinuten(Reaktionstester.Properties.Settings.Default.insgesamt /
                    Reaktionstester.Properties.Settings.Default.wieoft);
                #region Beste und Schlechteste
                if (ergebnisvergleicher(aktLabel.Text, beste))
                {
                    inBeste.Text = aktLabel.Text;
                    beste = aktLabel.Text;
                    // Also checked on a new best so that the first round sets the worst as well.
                    if (!ergebnisvergleicher(aktLabel.Text, schlechteste))
                    {
                        inSchlecht.Text = aktLabel.Text;
                        schlechteste = aktLabel.Text;
                    }
                }
                else if (!ergebnisvergleicher(aktLabel.Text, schlechteste))
                {
                    inSchlecht.Text = aktLabel.Text;
                    schlechteste = aktLabel.Text;
                }

                #endregion
            }
            startTimerstarter();
            Start.Start();
            geht = false;
        }
        #endregion

        private void wietimer_Tick(object sender, EventArgs e)
        {
            milisecunden++;
        }

        private void startTimerstarter()
        {
            Random zufall = new Random();
            // The upper bound of Next is exclusive, giving a delay of 1 to 7 whole seconds.
            int sekunden = zufall.Next(1, 8);
            Start.Interval = sekunden * 1000;
            schrei.Stop();
            // A new round ends an unanswered earlier one, so its time is not counted later.
            wieLang.Stop();
            geht = false;
        }

        private string secInMinuten(double sec)
        {
            double sekunden;
            int minuten;
            // Example: 75.25 gives 15.25 seconds and 1 minute, so "15,250" becomes "15.250" and
            // the result is "1:15.250".
            sekunden = sec % 60;
            minuten = (int)(sec / 60);
            string zahl;
            // Formats in the German culture (decimal comma) whatever the current one; "#.000" gives ",250" for 0.25
            // (length 4 after swapping), "5,250" (5) or "12,250" (6), and the branches pad to two
            // seconds digits.
            string zahl1 = sekunden.ToString("#.000", System.Globalization.CultureInfo.GetCultureInfo("de-DE"));
            int komma = zahl1.IndexOf(",");
            string nach = zahl1.Remove(0, komma + 1);
            string vor = zahl1.Remove(komma);
            zahl1 = vor + "." + nach;
            int wie = zahl1.Length;
            if (wie == 6)
                zahl = (minuten + ":" + zahl1);
            else
                if (wie == 4)
                    zahl = (minuten + ":" + "00" + zahl1);
                else
                    zahl = (minuten + ":" + "0" + zahl1);
            return zahl;
        }

        private bool ergebnisvergleicher(string ergebnis1, string ergebnis2)
        {
            // The comparison is strict, so a time equal to the best does not replace it.
            if (MinutenInSec(ergebnis1) < MinutenInSec(ergebnis2))
                return true;
            else
                return false;
        }

        private static double MinutenInSec(string wert)//Wandelt Zeiten in nur Sekunden um
        {
            int doppel = wert.IndexOf(":");
            double min = Convert.ToDouble(wert.Remove(doppel));
            string wert2 = wert.Remove(0, doppel + 1);
            double sek = Convert.ToDouble(wert2.Remove(2));
            double mili = Convert.ToDouble(wert2.Remove(0, 3));
            return min * 60 + sek + mili/1000;
        }
    }
}
