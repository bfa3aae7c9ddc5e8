/*
 * Checks the buttons that save the sender mail and the password, each to its own configtxt file.
 * Each button asks for a phone number in a dialog. Only a number already in JALMERA6, with a
 * non-empty box, overwrites the file and adds an "AUTEUR : " line with that number to
 * historique_evenement.txt.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TorteRix.Tests
{
    // Registering the sender mail (Ajout_mail_pour_sms) and the password (Ajout_mdp_pour_sms).
    public class RegistrationTests
    {
        const string Known = "0601020304";

        /// <summary>
        /// Seeds one known contact and writes "ancien" to the target file, so that a test can tell
        /// whether the button overwrote it.
        /// </summary>
        static FormHarness Start(string file)
        {
            var run = new FormHarness();
            run.Sql("INSERT INTO JALMERA6 (PRENOM, TELEPHONE, EQUIPE_CLASSE) VALUES ('MARIE', '" + Known + "', 'ROUGE');");
            File.WriteAllText("configtxt/" + file, "ancien");
            return run;
        }

        [Theory]
        [InlineData("Ajout_mail_box", "Bouton_ajout_mail", "fichier_mail.txt")]
        [InlineData("Ajout_mdp_box", "Bouton_ajout_mdp", "fichier_mdp.txt")]
        public void A_known_number_saves_the_value_and_logs_the_author(string box, string button, string file)
        {
            using (var run = Start(file))
            {
                run.Find<TextBox>(box).Text = "nouveau";
                // Queued before the click; the harness timer types it into the phone dialog once
                // that dialog opens.
                run.Answers(Known);
                run.Click(button);

                Assert.Equal("nouveau", File.ReadAllText("configtxt/" + file));
                Assert.Contains("AUTEUR : " + Known, File.ReadAllText("configtxt/historique_evenement.txt"));
            }
        }

        [Theory]
        [InlineData("Ajout_mail_box", "Bouton_ajout_mail", "fichier_mail.txt")]
        [InlineData("Ajout_mdp_box", "Bouton_ajout_mdp", "fichier_mdp.txt")]
        public void An_unknown_number_leaves_the_file(string box, string button, string file)
        {
            using (var run = Start(file))
            {
                run.Find<TextBox>(box).Text = "nouveau";
                run.Answers("0699999999");
                run.Click(button);

                Assert.Equal("ancien", File.ReadAllText("configtxt/" + file));
                // An unknown number must not even create the event log.
                Assert.False(File.Exists("configtxt/historique_evenement.txt"));
            }
        }

        [Theory]
        [InlineData("Bouton_ajout_mail", "fichier_mail.txt")]
        [InlineData("Bouton_ajout_mdp", "fichier_mdp.txt")]
        public void An_empty_box_keeps_the_saved_value(string button, string file)
        {
            using (var run = Start(file))
            {
                // The box keeps its starting content, so even a known number must leave the file
                // unchanged.
                run.Answers(Known);
                run.Click(button);

                Assert.Equal("ancien", File.ReadAllText("configtxt/" + file));
            }
        }
    }
}
