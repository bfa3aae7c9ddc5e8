/*
 * Checks the SMS history button. A recent historique.txt is shown as is in Historique_SMS. One
 * dated 29 days back is emptied, its counter file is deleted, and the box stays empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TorteRix.Tests
{
    // The SMS history (Historique_SMS_fichier).
    public class HistoryTests
    {
        const string History = "configtxt/historique.txt", Counter = "configtxt/compteur_sms.txt";

        [Fact]
        public void A_recent_history_is_shown()
        {
            using (var run = new FormHarness())
            {
                // The harness has already moved into its fresh folder, so this relative path is
                // written there.
                File.WriteAllText(History, "SMS A ROUGE");
                run.Click("Bouton_historique_sms");

                Assert.Equal("SMS A ROUGE", run.Find<TextBox>("Historique_SMS").Text);
            }
        }

        [Fact]
        public void A_history_created_29_days_ago_is_cleared_with_the_counter()
        {
            using (var run = new FormHarness())
            {
                File.WriteAllText(History, "SMS A ROUGE");
                File.WriteAllText(Counter, "3");
                // Under Mono on Linux this moves the creation time back too.
                File.SetLastWriteTime(History, DateTime.Now.AddDays(-29));
                run.Click("Bouton_historique_sms");

                // The history file must still exist, only emptied, while the counter file must be
                // gone.
                Assert.Equal("", File.ReadAllText(History));
                Assert.False(File.Exists(Counter));
                Assert.Equal("", run.Find<TextBox>("Historique_SMS").Text);
            }
        }
    }
}
