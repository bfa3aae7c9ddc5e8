/*
 * Checks that the team file fills all three team choices in file order at start. A created team is
 * appended to liste_equipe.txt and to each choice. A team already listed is not added again.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorteRix.Tests
{
    // The team list file and the three team choices (CREER_EQUIPE, remplissage_combobox_equipe).
    public class TeamListTests
    {
        static void AssertChoices(FormHarness run, params string[] teams)
        {
            foreach (var choice in new[] { "A_une_equipe", "A_une_equipe_mail", "choix_equipe_combo_box_mod" })
                Assert.Equal(teams, run.Find<ComboBox>(choice).Items.Cast<string>());
        }

        [Fact]
        public void At_start_the_choices_hold_the_listed_teams()
        {
            using (var run = new FormHarness("BLEU", "VERT"))
                AssertChoices(run, "BLEU", "VERT");
        }

        [Fact]
        public void A_created_team_is_listed_and_offered()
        {
            // With no teams given the copied list is used, and the assertion below expects it to
            // hold none, so ROUGE ends up as the only line.
            using (var run = new FormHarness())
            {
                run.Find<TextBox>("Ajouter_une_equipe_box").Text = "ROUGE";
                run.Click("Bouton_creer_equipe");

                Assert.Equal(new[] { "ROUGE" }, File.ReadAllLines("configtxt/liste_equipe.txt"));
                AssertChoices(run, "ROUGE");
            }
        }

        [Fact]
        public void A_team_is_not_created_twice()
        {
            using (var run = new FormHarness("ROUGE"))
            {
                var before = File.ReadAllText("configtxt/liste_equipe.txt");
                run.Find<TextBox>("Ajouter_une_equipe_box").Text = "ROUGE";
                run.Click("Bouton_creer_equipe");

                // Comparing the whole text rather than the lines also catches an added blank line.
                Assert.Equal(before, File.ReadAllText("configtxt/liste_equipe.txt"));
            }
        }
    }
}
