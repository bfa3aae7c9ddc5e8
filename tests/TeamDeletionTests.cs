/*
 * Checks team deletion, which goes through a phone dialog and then a Yes/No box. A known number
 * with Yes removes the team from liste_equipe.txt and from the modify choice, and deletes only
 * that team's rows in JALMERA6.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorteRix.Tests
{
    // Deleting a team (SUPPRIMER_EQUIPE): its line in liste_equipe.txt and its contacts.
    public class TeamDeletionTests
    {
        static FormHarness Start(params string[] teams)
        {
            var run = new FormHarness(teams);
            run.Sql("INSERT INTO JALMERA6 (PRENOM, TELEPHONE, EQUIPE_CLASSE) VALUES ('MARIE', '0601020304', 'ROUGE'), ('PAUL', '0605060708', 'BLEU');");
            return run;
        }

        /// <summary>
        /// Answers are queued before the click, in the order the dialogs open: the phone number
        /// first, then the confirmation button.
        /// </summary>
        static void Delete(FormHarness run, string team, string phone, string answer)
        {
            run.Find<TextBox>("Supprimer_une_equipe_box").Text = team;
            run.Answers(phone, answer);
            run.Click("Bouton_supprimer_equipe");
        }

        [Fact]
        public void Yes_removes_the_team_and_its_contacts_only()
        {
            using (var run = Start("ROUGE", "BLEU"))
            {
                // The number belongs to the BLEU contact, so any known number confirms, not only
                // one from the deleted team.
                Delete(run, "ROUGE", "0605060708", "Yes");

                Assert.Equal(new[] { "BLEU" }, File.ReadAllLines("configtxt/liste_equipe.txt"));
                Assert.Equal(new[] { "BLEU" }, run.Find<ComboBox>("choix_equipe_combo_box_mod").Items.Cast<string>());
                Assert.Equal("PAUL", run.Sql("SELECT PRENOM FROM JALMERA6;"));
            }
        }

        [Theory]
        [InlineData("0605060708", "No")]
        [InlineData("0699999999", "Yes")]
        public void No_or_an_unknown_number_deletes_nothing(string phone, string answer)
        {
            using (var run = Start("ROUGE", "BLEU"))
            {
                Delete(run, "ROUGE", phone, answer);

                Assert.Equal(new[] { "ROUGE", "BLEU" }, File.ReadAllLines("configtxt/liste_equipe.txt"));
                // sqlite3 prints one value per line, hence the newline between the names.
                Assert.Equal("MARIE\nPAUL", run.Sql("SELECT PRENOM FROM JALMERA6 ORDER BY PRENOM;"));
            }
        }

        [Fact]
        public void Deleting_the_last_team_leaves_an_empty_list()
        {
            using (var run = Start("ROUGE"))
            {
                Delete(run, "ROUGE", "0601020304", "Yes");

                // The file must still exist but be empty, without even a trailing newline.
                Assert.Equal("", File.ReadAllText("configtxt/liste_equipe.txt"));
            }
        }
    }
}
